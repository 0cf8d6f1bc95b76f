/*
 * Dialog with one check box per tax system, ticked from the bits of Program.SN_BYTE_RESULT.
 * Pressing OK writes the new bit mask and the comma-joined names back to Program, while Cancel
 * leaves both unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace KKM_PrivoNex_Utility
{
	/// <summary>
	/// Форма выбора систем налогообложения (тег 1062): бит N - система N
	/// </summary>
	public class Fm_NlgTypes : System.Windows.Forms.Form
	{
		private static readonly string[] m_names = new string[]
		{
			"Общая",
			"Упрощенная доход",
			"Упрощенная доход минус расход",
			"Единый налог на вмененный доход",
			"Единый сельскохозяйственный налог",
			"Патентная система налогообложения"
		};

		/// <summary>
		/// Indexed like m_names, so box i stands for bit i of the mask.
		/// </summary>
		private readonly CheckBox[] m_boxes = new CheckBox[m_names.Length];

		public Fm_NlgTypes()
		{
			Text = "Системы налогообложения";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			// Height grows with the list: 6 systems give 40 + 6 * 24 = 184 pixels, which leaves
			// the bottom 30 pixels for the buttons.
			ClientSize = new System.Drawing.Size(300, 40 + m_names.Length * 24);
			for (int i = 0; i < m_names.Length; i++)
			{
				m_boxes[i] = new CheckBox
				{
					Text = m_names[i],
					Location = new System.Drawing.Point(10, 8 + i * 24),
					Size = new System.Drawing.Size(280, 22),
					// Отмечены системы, выбранные ранее
					Checked = (Program.SN_BYTE_RESULT & 1 << i) != 0
				};
				Controls.Add(m_boxes[i]);
			}
			Button btOK = new Button { Text = "OK", Location = new System.Drawing.Point(134, ClientSize.Height - 30), DialogResult = DialogResult.OK };
			Button btCancel = new Button { Text = "Отмена", Location = new System.Drawing.Point(215, ClientSize.Height - 30), DialogResult = DialogResult.Cancel };
			btOK.Click += BtOK_Click;
			Controls.Add(btOK);
			Controls.Add(btCancel);
			AcceptButton = btOK;
			CancelButton = btCancel;
		}

		/// <summary>
		/// The button's DialogResult closes the form only after Click handling ends, so both values
		/// are stored first; boxes 0 and 5 ticked give 0x21 and "Общая, Патентная система
		/// налогообложения".
		/// </summary>
		private void BtOK_Click(object sender, EventArgs e)
		{
			int sn = 0;
			List<string> names = new List<string>();
			for (int i = 0; i < m_boxes.Length; i++)
			{
				if (m_boxes[i].Checked)
				{
					sn |= 1 << i;
					names.Add(m_names[i]);
				}
			}
			Program.SN_BYTE_RESULT = sn;
			Program.TextBuf = string.Join(", ", names);
		}
	}
}
