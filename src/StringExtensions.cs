/*
 * Phone-number helpers for Russian-format numbers. ValidatePhoneNumber accepts input that starts
 * with '8' or '+7' and whose digits, after dropping the leading 8 or 7, number exactly ten. It
 * uses RemoveNonNumeric to strip everything but digits. ValidateUponEditing cleans text while it
 * is typed and keeps a single leading plus.
 */
using System.Text.RegularExpressions;

namespace KKM_PrivoNex_Utility
{
    public static class StringExtensions
    {
        /// <summary>
        /// Проверка на действительность телефонного номера
        /// </summary>
        /// <param name="phone">Номер телефона</param>
        /// <param name="IsRequired">Обязательность наличия номера - флаг</param>
        public static bool ValidatePhoneNumber(this string phone, bool IsRequired)
        {
            // An empty or null number is valid only when the number is optional.
            if (string.IsNullOrEmpty(phone) & !IsRequired) return true;
            if (string.IsNullOrEmpty(phone) & IsRequired) return false;
            // Input must begin with '8' or with "+7"; for example, "7912..." or "+8..." is
            // rejected before any digits are counted.
            if (phone[0] != '8')
                if (phone.Length < 2 || phone[0] != '+' || phone[1] != '7') return false;
            string phonenum = phone.RemoveNonNumeric();
            if (phonenum.Length == 0 && !IsRequired) return true;
            // "+7 (912) 345-67-89" reduces to "79123456789"; dropping the leading 7 leaves ten
            // digits, so the number passes.
            if (phonenum[0] == '8' || phonenum[0] == '7')
                phonenum = phonenum.Remove(0, 1);
            else
                return false;
            if (IsRequired)
                return phonenum.Length == 10;
            if (phonenum.Length == 0)
                return true;
            if (phonenum.Length > 0 & phonenum.Length < 10)
                return false;
            if (phonenum.Length == 10)
                return true;
            return false;
        }
        /// <summary>
        /// Убирает в строке все символы кроме цифр
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        public static string RemoveNonNumeric(this string phone)
        {
            return Regex.Replace(phone, @"[^0-9]+", "");
        }

        /// <summary>
        /// Убирает недопустимые символы при записи телефонного номера
        /// </summary>
        /// <param name="phone">Строка с номером</param>
        /// <returns></returns>
        public static string ValidateUponEditing(this string phone)
        {
            // "+7 (9" becomes "+79". Any later '+' is dropped as a non-digit.
            if (phone.Length > 0 && phone[0] == '+')
                return @"+" + Regex.Replace(phone, @"[^0-9]+", "");
            // Handles a plus typed after one stray leading character: "1+79" recurses on "+79" and
            // returns "+79".
            if (phone.Length > 1 && phone[1] == '+')
                return phone.Substring(1).ValidateUponEditing();
            return Regex.Replace(phone, @"[^0-9]+", "");
        }
    }
}
