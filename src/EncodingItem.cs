/*
 * Wraps a System.Text.Encoding for a list the user picks from. The list shows the encoding's
 * EncodingName, and the caller reads the selected encoding back through InnerEncoding.
 */
using System.Text;

namespace KKM_PrivoNex_Utility
{
    /// <summary>
    /// Класс обертки кодировок для выбора пользователем
    /// </summary>
    class EncodingItem
    {
        private Encoding m_inner;
        /// <summary>
        /// Конструктор обертки
        /// </summary>
        /// <param name="pInner">Кодировка внутренняя</param>
        public EncodingItem(Encoding pInner) { m_inner = pInner; }
        /// <summary>
        /// Кодировка внутренняя
        /// </summary>
        public Encoding InnerEncoding { get { return this.m_inner; } set { this.m_inner = value; } }
        /// <summary>
        /// Возвращает строку - имя кодировки
        /// </summary>
        /// <returns>Имя кодировки</returns>
        public override string ToString()
        {
            // Throws NullReferenceException if the wrapper was built with, or later set to, null.
            return m_inner.EncodingName;
        }
    }
}
