/*
 * Wraps a numeric key and a label for a combo box. The key becomes a zero-padded Value, and the
 * displayed Text puts that same code in front of the label. ToString returns Text, so the list
 * control shows the code together with the name.
 */
using System;

namespace KKM_PrivoNex_Utility
{
    /// <summary>
    /// Класс, используемый для представления записей в комбобоксах
    /// </summary>
    public class ComboboxItem
    {
        /// <summary>
        /// То, что отображается в комбобоксе
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// Значение записи
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Конструктор класса ComboBoxItem
        /// </summary>
        /// <param name="pKey"></param>
        /// <param name="pVal"></param>
        public ComboboxItem(uint pKey, string pVal)
        {
            // D4 pads to at least four digits, so key 7 with label "Аванс" gives Value "0007" and
            // Text "0007 Аванс". A key above 9999 keeps all of its digits.
            this.Value = System.String.Format("{0:D4}", pKey);
            this.Text = System.String.Format("{0:D4} {1}", pKey, pVal);
        }
        /// <summary>
        /// Метод возвращает строку с отображаемой записью
        /// </summary>
        /// <returns>То, что отображается в комбобоксе</returns>
        public override string ToString()
        {
            return this.Text;
        }
    }
}
