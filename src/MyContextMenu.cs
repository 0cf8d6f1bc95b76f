/*
 * Cut, Copy and Paste menu that works on whichever control is active on the owning form, moving
 * that control's whole Text through the clipboard; a second, empty menu is exposed beside it.
 */
using System;
using System.Windows.Forms;

namespace KKM_PrivoNex_Utility
{
    /// <summary>
    /// Контекстное меню «Вырезать» \ «Копировать» \ «Вставить» для текстовых полей формы
    /// </summary>
    public class MyContextMenu
    {
        private readonly Form m_form;

        /// <summary>
        /// Меню текстовых полей
        /// </summary>
        public ContextMenuStrip CMenu { get; } = new ContextMenuStrip();
        /// <summary>
        /// Пустое меню, заменяющее стандартное
        /// </summary>
        public ContextMenuStrip EmptyContextMenu { get; } = new ContextMenuStrip();

        public MyContextMenu(Form pForm)
        {
            m_form = pForm;
            CMenu.Items.Add("Вырезать", null, Cut_Click);
            CMenu.Items.Add("Копировать", null, Copy_Click);
            CMenu.Items.Add("Вставить", null, Paste_Click);
        }

        private void Cut_Click(object sender, EventArgs e)
        {
            // Empty text is not copied, so the clipboard keeps its content, but the field is
            // cleared either way.
            if (m_form.ActiveControl.Text.Length > 0) Clipboard.SetText(m_form.ActiveControl.Text);
            m_form.ActiveControl.Text = string.Empty;
        }

        private void Copy_Click(object sender, EventArgs e)
        {
            if (m_form.ActiveControl.Text.Length > 0) Clipboard.SetText(m_form.ActiveControl.Text);
        }

        private void Paste_Click(object sender, EventArgs e)
        {
            // Replaces the whole text instead of inserting at the caret.
            m_form.ActiveControl.Text = Clipboard.GetText();
        }
    }
}
