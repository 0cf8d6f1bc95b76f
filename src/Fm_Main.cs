/*
 * Launcher window: each button creates its form through the factory given to AddButton and shows
 * it modally over this window.
 */
using System;
using System.Windows.Forms;

namespace KKM_PrivoNex_Utility
{
	/// <summary>
	/// Главное окно: открывает формы программы
	/// </summary>
	public class Fm_Main : System.Windows.Forms.Form
	{
		public Fm_Main()
		{
			Text = "Сервисная программа ККМ";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new System.Drawing.Size(300, 160);
			AddButton("Регистрация ККМ", 0, () => new Fm_FiskalReg());
			AddButton("Настройки связи", 1, () => new Fm_ModemProg());
			AddButton("Выгрузка документов ФН", 2, () => new Fm_GetFNRange());
			AddButton("Отчет о продажах маркированного товара", 3, () => new Fm_ReadMT());
		}

		private void AddButton(string text, int row, Func<Form> create)
		{
			// Rows are 37 pixels apart from y = 10, so row 3 sits at y = 121 and its 30-pixel
			// button ends at 151, inside the 160-pixel client area.
			Button bt = new Button
			{
				Text = text,
				Location = new System.Drawing.Point(10, 10 + row * 37),
				Size = new System.Drawing.Size(280, 30),
				TabIndex = row
			};
			bt.Click += (sender, e) =>
			{
				// A new form is built on every click and disposed when its dialog closes.
				using (Form fm = create())
					fm.ShowDialog(this);
			};
			Controls.Add(bt);
		}
	}
}
