/*
 * Holds the logic of a registration form that collects a registration number, an INN, mode
 * checkboxes and three blocks of 24-character text lines (user name, address, place), and moves
 * them between the form, the device, a server and a text file. Checkboxes are packed into shared
 * byte fields on Program by BytesRecord and unpacked by CheckBoxesUpdateValues. The device read,
 * server load and file open paths fill those bytes first and then refresh the boxes. Long text is
 * cut into 24-character lines by the same loop in ClipPaste, RowsSplit and InitTextBoxes, and the
 * key handlers move focus between those lines as if they were one multi-line field. Registration
 * runs only when the flags set by the text-change handlers are true and the required first lines
 * are filled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace KKM_PrivoNex_Utility
{
    public partial class Fm_FiskalReg : Form
    {
        /// <summary>
        /// One instance lives as long as this form and is shown modally on each click. A form shown
        /// with ShowDialog is hidden, not disposed, on close, so the same object is reused every
        /// time.
        /// </summary>
        private readonly Fm_ReregReasons reregReasons = new Fm_ReregReasons();

        /// <summary>
        /// Set by Ed_RegNum_TextChanged and read by Bt_Registr_Click. It is true only while the
        /// registration number is exactly 16 characters long.
        /// </summary>
        private bool pr_RNM = false;
        /// <summary>
        /// Set by Ed_INN_TextChanged. It is true for 10 to 12 characters, since the box's MaxLength
        /// is 12.
        /// </summary>
        private bool pr_INN = false;

        public Fm_FiskalReg()
        {
            InitializeComponent();
            // CheckedChanged fires only when the value changes, so the starting visibility of the
            // automat number and its label is copied here once to match the checkbox.
            ed_AutomatNum.Visible = cb_automat.Checked;
            label11.Visible = cb_automat.Checked;
        }

        private void Fm_FiskalReg_Load(object sender, EventArgs e)
        {
            // Maximizes only when the screen holding the form is smaller than 800×600 in both
            // directions. A 1024×500 working area keeps the normal window.
            Screen scr = Screen.FromRectangle(this.Bounds);
            if (scr.WorkingArea.Width < 800)
                if (scr.WorkingArea.Height < 600)
                    this.WindowState = FormWindowState.Maximized;
        }

        private void Fm_FiskalReg_Activated(object sender, EventArgs e)
        {
            // Runs each time the form becomes active, including on return from the modal
            // tax-system dialog. The label therefore always shows Program.TextBuf. FormFilling,
            // Mi_Open_Click and the device load call OnActivated directly to force the same
            // refresh.
            lb_SelectedNlgTtypes.Text = Program.TextBuf;
        }

        private void Bt_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared by the registration-number and INN boxes. Character 8 (Backspace) and digits
        /// pass; every other typed character is suppressed, so letters and spaces never reach
        /// either box.
        /// </summary>
        private void Ed_RegNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 8) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void Ed_RegNum_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change, including text set by loading, so a 16-digit number read from
            // a file or the device also sets the flag.
            pr_RNM = ed_RegNum.TextLength == 16;
        }

        private void Ed_INN_TextChanged(object sender, EventArgs e)
        {
            // Uses > 9 rather than an exact length, so both 10-digit and 12-digit INNs pass.
            pr_INN = ed_INN.TextLength > 9;
        }

        /// <summary>
        /// Disables the form itself and its direct children (the menu strip and panel1) while a
        /// device command runs. Passing true re-enables them in the finally block.
        /// </summary>
        private void ComponentsON_OFF(bool on_off)
        {
            this.Enabled = on_off;
            foreach (Control c in this.Controls)
                c.Enabled = on_off;
        }

        private void Bt_NalogSystem_Click(object sender, EventArgs e)
        {
            // The dialog is created per click and disposed by using. Whatever it leaves for the
            // label reaches this form through Program.TextBuf and the Activated handler.
            using (Fm_NlgTypes nlgTypes = new Fm_NlgTypes())
                nlgTypes.ShowDialog(this);
        }

        private void ReRegReasons_Click(object sender, EventArgs e)
        {
            reregReasons.ShowDialog(this);
        }

        /// <summary>
        /// Packs the checkboxes into the Program byte fields that registration and saving read.
        /// Example: with only cb_BSO and cb_offline checked, PR_BYTE_RESULT = 0x10 | 0x02 = 0x12
        /// (18). Each mask here must match the one CheckBoxesUpdateValues uses to read the bit
        /// back.
        /// </summary>
        private void BytesRecord()
        {
            //      Программные флаги
            Program.PR_BYTE_RESULT =
                (byte)((cb_InternetCalc.Checked ? 0x20 : 0x00) |    //  Режим использования
                    (cb_BSO.Checked ? 0x10 : 0x00) |
                    (cb_Service.Checked ? 0x08 : 0x00) |
                    (cb_automat.Checked ? 0x04 : 0x00) |
                    (cb_offline.Checked ? 0x02 : 0x00) |
                    (cb_Shifrovan.Checked ? 0x01 : 0x00));

            //  Программные флаги расширенные "ЭД"
            Program.PR_BYTE_RESULT1 =
                (byte)((cb_Insurance.Checked ? 0x40 : 0x00) |
                (cb_lombard.Checked ? 0x20 : 0x00) |
                (cb_TMT.Checked ? 0x10 : 0x00) |
                (cb_prntr_in_automat.Checked ? 0x08 : 0x00) |
                (cb_lotery.Checked ? 0x04 : 0x00) |
                (cb_azart.Checked ? 0x02 : 0x00) |
                (cb_akcis.Checked ? 0x01 : 0x00));

            //  Признаки агента
            Program.AG_BYTE_RESULT = 0b01111111;
        }

        /// <summary>
        /// Registration needs four things: a valid number and INN, a non-empty tax-system label,
        /// and the first line of each of the three text blocks.
        /// </summary>
        private void Bt_Registr_Click(object sender, EventArgs e)
        {
            // All three arrays have six slots. Plc receives only the two place lines, so Plc[2] to
            // Plc[5] stay null when passed on.
            string[] UsrNm = new string[6];
            string[] Adr = new string[6];
            string[] Plc = new string[6];

            if (pr_RNM && pr_INN && !string.IsNullOrEmpty(lb_SelectedNlgTtypes.Text) &&
                (!string.IsNullOrEmpty(ed_UserName1.Text)) && (!string.IsNullOrEmpty(ed_Adress1.Text)) && (!string.IsNullOrEmpty(ed_Place1.Text)))
            {
                //      Переносим в переменные
                UsrNm[0] = ed_UserName1.Text.Trim();
                UsrNm[1] = ed_UserName2.Text.Trim();
                UsrNm[2] = ed_UserName3.Text.Trim();
                UsrNm[3] = ed_UserName4.Text.Trim();
                UsrNm[4] = ed_UserName5.Text.Trim();
                UsrNm[5] = ed_UserName6.Text.Trim();
                Adr[0] = ed_Adress1.Text.Trim();
                Adr[1] = ed_Adress2.Text.Trim();
                Adr[2] = ed_Adress3.Text.Trim();
                Adr[3] = ed_Adress4.Text.Trim();
                Adr[4] = ed_Adress5.Text.Trim();
                Adr[5] = ed_Adress6.Text.Trim();
                Plc[0] = ed_Place1.Text.Trim();
                Plc[1] = ed_Place2.Text.Trim();

                // Must run before Command_Registration so the Program bytes reflect the current
                // checkboxes. It also sets the agent byte to 0b01111111 (127).
                BytesRecord();

                // Cleared before the command. No message appears here when Command_Registration
                // returns false without throwing.
                Program.ErrorCode = 0;
                try
                {
                    ComponentsON_OFF(false);
                    // The number, INN and automat number are passed untrimmed, while the text
                    // lines were trimmed above.
                    if (Program.Command_Registration(ed_RegNum.Text, ed_INN.Text, ed_AutomatNum.Text, Adr, UsrNm, Plc))
                    {
                        _ = MessageBox.Show(this, "Данные переданы в ККМ", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    _ = MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Re-enables the form after success, a false result or an exception alike.
                    ComponentsON_OFF(true);
                }
            }
            else
                _ = MessageBox.Show(this, "Не заполнены все обязательные реквизиты", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Shared by all fourteen text lines of groupBox2. It fires when a line reaches its
        /// MaxLength of 24. SendKeys queues a Tab, so focus moves to the next TabIndex, which for
        /// these boxes (61 to 74) is the next line.
        /// </summary>
        private void LongTextChanged(object sender, EventArgs e)
        {
            // ed_UserName6, ed_Adress6 and ed_Place2 are the last lines of the user-name, address
            // and place blocks. Auto-advance stops there so a full last line does not jump to the
            // next block.
            // Only a line being typed in moves on; lines filled by paste or load do not.
            if ((sender as TextBox).Text.Length == (sender as TextBox).MaxLength && (sender as TextBox).Focused)
                if ((sender as TextBox).TabIndex != ed_UserName6.TabIndex && (sender as TextBox).TabIndex != ed_Adress6.TabIndex && (sender as TextBox).TabIndex != ed_Place2.TabIndex)
                    SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// SelectNextControl with forward = false steps to the previous tab stop inside groupBox2,
        /// that is, the line above.
        /// </summary>
        private void LongText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace in an empty line moves focus back one line. It stays put on the first
            // lines of the blocks (ed_UserName1, ed_Adress1, ed_Place1).
            if (e.KeyChar == 8)
                if ((sender as TextBox).TabIndex != ed_UserName1.TabIndex && (sender as TextBox).TabIndex != ed_Adress1.TabIndex && (sender as TextBox).TabIndex != ed_Place1.TabIndex)
                    if ((sender as TextBox).Text.Length == 0)
                        this.groupBox2.SelectNextControl(this.ActiveControl, false, true, true, false);
        }

        /// <summary>
        /// Down works like Tab and Up like Shift+Tab, except at the last and first line of each
        /// block.
        /// </summary>
        private void LongText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                if ((sender as TextBox).TabIndex != ed_UserName6.TabIndex && (sender as TextBox).TabIndex != ed_Adress6.TabIndex && (sender as TextBox).TabIndex != ed_Place2.TabIndex)
                    SendKeys.Send("{TAB}");

            if (e.KeyCode == Keys.Up)
                if ((sender as TextBox).TabIndex != ed_UserName1.TabIndex && (sender as TextBox).TabIndex != ed_Adress1.TabIndex && (sender as TextBox).TabIndex != ed_Place1.TabIndex)
                    this.groupBox2.SelectNextControl(this.ActiveControl, false, true, true, false);

            // Only an exact Ctrl modifier counts, so Ctrl+Shift+V does not call ClipPaste.
            if (e.KeyCode == Keys.V)
                if (ModifierKeys == Keys.Control)
                    ClipPaste();
        }

        /// <summary>
        /// Acts only when focus is on the first line of a block and the clipboard holds more than
        /// 24 characters. Shorter text, or focus on any other line, is left to normal handling.
        /// </summary>
        private void ClipPaste()
        {
            if ((this.ActiveControl.TabIndex == ed_UserName1.TabIndex) ||
                (this.ActiveControl.TabIndex == ed_Adress1.TabIndex) ||
                (this.ActiveControl.TabIndex == ed_Place1.TabIndex))
            {
                string StrBuf = Clipboard.GetText();
                if (StrBuf.Length > 24)
                {
                    string[] Strs = new string[6];
                    // Cuts the text into six pieces of 24 characters. Example: 50 characters give
                    // "24 chars", "24 chars", "2 chars", then three empty strings. Anything past
                    // 144 characters is dropped.
                    for (int i = 0; i < 6; i++)
                    {
                        if (StrBuf.Length > 24)
                        {
                            Strs[i] = StrBuf.Remove(24);
                            StrBuf = StrBuf.Remove(0, 24);
                        }
                        else
                        {
                            Strs[i] = StrBuf;
                            StrBuf = "";
                        }
                    }

                    // The branch is chosen by comparing TabIndex values, not object references,
                    // against the three first-line boxes.
                    if (this.ActiveControl.TabIndex == ed_UserName1.TabIndex)
                    {
                        ed_UserName1.Text = Strs[0];
                        ed_UserName2.Text = Strs[1];
                        ed_UserName3.Text = Strs[2];
                        ed_UserName4.Text = Strs[3];
                        ed_UserName5.Text = Strs[4];
                        ed_UserName6.Text = Strs[5];
                    }
                    else if (this.ActiveControl.TabIndex == ed_Adress1.TabIndex)
                    {
                        ed_Adress1.Text = Strs[0];
                        ed_Adress2.Text = Strs[1];
                        ed_Adress3.Text = Strs[2];
                        ed_Adress4.Text = Strs[3];
                        ed_Adress5.Text = Strs[4];
                        ed_Adress6.Text = Strs[5];
                    }
                    else if (this.ActiveControl.TabIndex == ed_Place1.TabIndex)
                    {
                        // The place block has only two lines, so characters past the 48th are
                        // dropped here.
                        ed_Place1.Text = Strs[0];
                        ed_Place2.Text = Strs[1];
                    }
                }
            }
        }

        private void Cb_automat_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when CheckBoxesUpdateValues or ControlsReset changes the checkbox in code.
            ed_AutomatNum.Visible = cb_automat.Checked;
            label11.Visible = cb_automat.Checked;
        }

        /// <summary>
        /// Reverse of BytesRecord: each mask sets one checkbox from the current Program byte.
        /// Example: PR_BYTE_RESULT = 0x12 checks cb_BSO and cb_offline and clears the other four.
        /// Bits 0x40 and 0x80 of PR_BYTE_RESULT, and 0x80 of PR_BYTE_RESULT1, are not read.
        /// </summary>
        private void CheckBoxesUpdateValues()
        {
            //      Программные флаги регистрации
            int bufByte = Program.PR_BYTE_RESULT;
            cb_Shifrovan.Checked = (bufByte & 0x01) != 0;
            cb_offline.Checked = (bufByte & 0x02) != 0;
            cb_automat.Checked = (bufByte & 0x04) != 0;
            cb_Service.Checked = (bufByte & 0x08) != 0;
            cb_BSO.Checked = (bufByte & 0x10) != 0;
            cb_InternetCalc.Checked = (bufByte & 0x20) != 0;

            //      Программные флаги регистрации "ЭД"
            bufByte = Program.PR_BYTE_RESULT1;
            cb_akcis.Checked = (bufByte & 0x01) != 0;
            cb_azart.Checked = (bufByte & 0x02) != 0;
            cb_lotery.Checked = (bufByte & 0x04) != 0;
            cb_prntr_in_automat.Checked = (bufByte & 0x08) != 0;
            cb_TMT.Checked = (bufByte & 0x10) != 0;
            cb_lombard.Checked = (bufByte & 0x20) != 0;
            cb_Insurance.Checked = (bufByte & 0x40) != 0;
        }

        /// <summary>
        /// Reads buffer pBufNum from the device and splits its 48 bytes between two 24-character
        /// boxes. It returns false on a device error, after re-enabling the form, so the caller can
        /// stop its read sequence.
        /// </summary>
        private bool InitTextBoxes(int pBufNum, TextBox b1, TextBox b2)
        {
            //      48 байт "битовая строка" из буффера
            Program.ErrorCode = 0;
            Program.SendCommand(0, 24, pBufNum, null, Properties.Settings.Default.Timeout, 48);
            if (!Program.pr_Error)
            {
                byte[] bits = new byte[48];
                // The payload starts at offset 7 of Program.ReadData.
                Array.Copy(Program.ReadData, 7, bits, 0, 48);
                // Decodes with code page 866 and removes NUL padding, so a short value leaves no
                // trailing zeros. Example: 30 real characters put 24 in b1 and 6 in b2.
                string ReadedData = Encoding.GetEncoding(866).GetString(bits).Replace("\0", "");
                if (!string.IsNullOrEmpty(ReadedData))
                {
                    if (ReadedData.Length > 24)
                    {
                        b1.Text = ReadedData.Remove(24);
                        b2.Text = ReadedData.Remove(0, 24);
                    }
                    else
                    {
                        b1.Text = ReadedData;
                        b2.Text = "";
                    }
                }
                else
                {
                    // An all-padding buffer clears both boxes, so old text from an earlier load
                    // does not remain.
                    b1.Text = "";
                    b2.Text = "";
                }
            }
            else
            {
                this.Enabled = true;
                this.Activate();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills the whole form from the device in a fixed order: identifiers (block 0), mode bytes
        /// (block 1), then text blocks 2 to 8. It stops at the first error. Every return still
        /// passes through the finally block, which refreshes the label and re-enables the form.
        /// </summary>
        private void MiLoadFromKKM_Click(object sender, EventArgs e)
        {
            Program.ErrorCode = 0;
            try
            {
                this.Enabled = false;

                //      Считываем регистрационный номер, ИНН и номер автомата
                Program.SendCommand(0, 24, 0, null, Properties.Settings.Default.Timeout, 55);
                if (!Program.pr_Error)
                {
                    // Fixed slices of the reply: 16 bytes from offset 7 for the number, 12 from 23
                    // for the INN, and 20 from 35 for the automat number. These lengths equal the
                    // MaxLength of the three boxes.
                    ed_RegNum.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 7, 16).Replace("\0", "");
                    ed_INN.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 23, 12).Replace("\0", "").Trim();
                    ed_AutomatNum.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 35, 20).Replace("\0", "").Trim();
                }
                else
                {
                    this.Enabled = true;
                    this.Activate();
                    return;
                }

                //      Считываем байты выбора режимов работы
                Program.ErrorCode = 0;
                // The mode bytes are read from offsets 7 to 14 of this second reply, in the order
                // assigned below.
                Program.SendCommand(0, 24, 1, null, Properties.Settings.Default.Timeout, 16);
                if (!Program.pr_Error)
                {
                    //      Система налогообложения
                    Program.SN_BYTE_RESULT = Program.ReadData[7];
                    //      Программные флаги признака предмета расчета
                    Program.PP_BYTE_RESULT1 = Program.ReadData[8];
                    Program.PP_BYTE_RESULT2 = Program.ReadData[9];
                    Program.PP_BYTE_RESULT3 = Program.ReadData[10];
                    Program.PP_BYTE_RESULT4 = Program.ReadData[11];
                    //      Программные флаги регистрации
                    Program.PR_BYTE_RESULT = Program.ReadData[12];
                    //      Программные флаги регистрации "ЭД"
                    Program.PR_BYTE_RESULT1 = Program.ReadData[13];
                    //      Признаки агента
                    Program.AG_BYTE_RESULT = Program.ReadData[14];

                    // Called only after PR_BYTE_RESULT and PR_BYTE_RESULT1 are stored, because it
                    // reads them from Program.
                    CheckBoxesUpdateValues();
                }
                else
                    return;

                // Buffers 2 to 4 hold the address, 5 to 7 the user name and 8 the place, two lines
                // per buffer.
                if (!InitTextBoxes(2, ed_Adress1, ed_Adress2))
                    return;

                if (!InitTextBoxes(3, ed_Adress3, ed_Adress4))
                    return;

                if (!InitTextBoxes(4, ed_Adress5, ed_Adress6))
                    return;

                if (!InitTextBoxes(5, ed_UserName1, ed_UserName2))
                    return;

                if (!InitTextBoxes(6, ed_UserName3, ed_UserName4))
                    return;

                if (!InitTextBoxes(7, ed_UserName5, ed_UserName6))
                    return;

                if (!InitTextBoxes(8, ed_Place1, ed_Place2))
                    return;

            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Refreshes the tax-system label on every exit path, including the early returns.
                this.OnActivated(e);
                this.Enabled = true;
                this.Activate();
            }
        }

        private void MiLoadFromServer_Click(object sender, EventArgs e)
        {
            // GetRegInfo runs on a thread-pool task so the UI thread stays free during the
            // request.
            ServerRequests servReqv = new ServerRequests(this);

            // Создаём таск:
            Task getInfoTsk = Task.Factory.StartNew(() =>
            {
                servReqv.GetRegInfo();
            });
            // Продолжение (отображаем полученное, если есть):
            getInfoTsk.ContinueWith((previous) =>
            {
                // The continuation runs on the UI thread's synchronization context, which is
                // captured when the click handler runs, so it can touch controls. It runs whether
                // or not the task faulted, and only RegData decides the result.
                if (servReqv.RegData != null)
                {
                    // Clears the form first, because RowsSplit writes only the lines the new text
                    // needs. Short values would otherwise leave older lines behind.
                    ControlsReset();
                    FormFilling(servReqv, e);
                }
                else
                    _ = MessageBox.Show(this, "Регистрационные данные не получены.", "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }, TaskScheduler.FromCurrentSynchronizationContext());

        }

        /// <summary>
        /// Copies server data into the boxes and the Program bytes. CheckBoxesUpdateValues then
        /// updates the checkboxes, and OnActivated refreshes the tax-system label.
        /// </summary>
        private void FormFilling(ServerRequests serv, EventArgs e)
        {
            ServerRequests.RegistrationData dt = serv.RegData;

            ed_RegNum.Text = dt.KktRegId;
            ed_INN.Text = dt.UserInn;
            RowsSplit(dt.User, 1);
            RowsSplit(dt.RetailAddress, 2);
            RowsSplit(dt.RetailPlace, 3);
            Program.SN_BYTE_RESULT = dt.TaxationType;
            Program.PR_BYTE_RESULT = dt.KKTMODE;
            Program.PR_BYTE_RESULT1 = dt.ADVANCEDKKTMODE;
            Program.AG_BYTE_RESULT = dt.PaymentAgentType;
            CheckBoxesUpdateValues();
            OnActivated(e);
        }

        //  Разбивает строку на строки по 24 символа и отправляет в соответствующий блок
        private void RowsSplit(string text, int block)
        {
            // Text of 24 characters or fewer goes to the block's first line only. The other lines
            // keep what they held, which is why callers reset the form first.
            if (text.Length > 24)
            {
                string StrBuf = text;
                string[] Strs = new string[6];
                // Same split as ClipPaste. Example: a 60-character address gives three full lines
                // of 24, 24 and 12 characters and three empty ones. Text past 144 characters is
                // lost, and past 48 characters for the place block.
                for (int i = 0; i < 6; i++)
                {
                    if (StrBuf.Length > 24)
                    {
                        Strs[i] = StrBuf.Remove(24);
                        StrBuf = StrBuf.Remove(0, 24);
                    }
                    else
                    {
                        Strs[i] = StrBuf;
                        StrBuf = "";
                    }
                }
                // Block 1 is the user name, 2 the address and 3 the place. Any other value writes
                // nothing.
                switch (block)
                {
                    case 1:
                        ed_UserName1.Text = Strs[0];
                        ed_UserName2.Text = Strs[1];
                        ed_UserName3.Text = Strs[2];
                        ed_UserName4.Text = Strs[3];
                        ed_UserName5.Text = Strs[4];
                        ed_UserName6.Text = Strs[5];
                        break;
                    case 2:
                        ed_Adress1.Text = Strs[0];
                        ed_Adress2.Text = Strs[1];
                        ed_Adress3.Text = Strs[2];
                        ed_Adress4.Text = Strs[3];
                        ed_Adress5.Text = Strs[4];
                        ed_Adress6.Text = Strs[5];
                        break;
                    case 3:
                        ed_Place1.Text = Strs[0];
                        ed_Place2.Text = Strs[1];
                        break;
                    default:
                        break;
                }
            }
            else
                switch (block)
                {
                    case 1:
                        ed_UserName1.Text = text;
                        break;
                    case 2:
                        ed_Adress1.Text = text;
                        break;
                    case 3:
                        ed_Place1.Text = text;
                        break;
                    default:
                        break;
                }

        }

        /// <summary>
        /// Writes one value per line in a fixed order. Mi_Open_Click reads by the same indexes: 0–1
        /// empty, 2 number, 3 INN, 4 automat number, 5 tax system, 6–9 subject flags, 10–11 mode
        /// bytes, 12 agent byte, 13 the constant 4, 14–19 address, 20–25 user name, 26–27 place.
        /// Changing this order breaks files that are read back.
        /// </summary>
        private void Mi_Save_Click(object sender, EventArgs e)
        {
            if (SaveFileRegistration.ShowDialog(this) == DialogResult.OK)
            {
                using (Stream ds = SaveFileRegistration.OpenFile()) // Open the selected file to write.
                {

                    if (ds != null)
                    {
                        // Encoding.Default uses the system's default code page, and Mi_Open_Click
                        // reads with the same encoding.
                        StreamWriter writer = new StreamWriter(ds, Encoding.Default);
                        try
                        {
                            writer.WriteLine("");
                            writer.WriteLine("");
                            writer.WriteLine(string.IsNullOrEmpty(ed_RegNum.Text) ? "" : ed_RegNum.Text);
                            writer.WriteLine(string.IsNullOrEmpty(ed_INN.Text) ? "" : ed_INN.Text);
                            writer.WriteLine(string.IsNullOrEmpty(ed_AutomatNum.Text) ? "" : ed_AutomatNum.Text);
                            //      Сначала переконвертируем галки
                            BytesRecord();
                            // BytesRecord has just refreshed the mode bytes and set the agent byte
                            // to 127, so a saved file always carries 127 in that slot.
                            writer.WriteLine(Program.SN_BYTE_RESULT);
                            //      Свойства предметов расчета
                            writer.WriteLine(Program.PP_BYTE_RESULT1);
                            writer.WriteLine(Program.PP_BYTE_RESULT2);
                            writer.WriteLine(Program.PP_BYTE_RESULT3);
                            writer.WriteLine(Program.PP_BYTE_RESULT4);
                            //      Режимы регистрации
                            writer.WriteLine(Program.PR_BYTE_RESULT);
                            writer.WriteLine(Program.PR_BYTE_RESULT1);
                            //      Агентские признаки
                            writer.WriteLine(Program.AG_BYTE_RESULT);
                            writer.WriteLine(4);        //      Номер кодовой страницы
                            writer.WriteLine(string.IsNullOrEmpty(ed_Adress1.Text) ? "" : ed_Adress1.Text);
                            writer.WriteLine(string.IsNullOrEmpty(ed_Adress2.Text) ? "" : ed_Adress2.Text);
                            writer.WriteLine(string.IsNullOrEmpty(ed_Adress3.Text) ? "" : ed_Adress3.Text);
                            writer.WriteLine(string.IsNullOrEmpty(ed_Adress4.Text) ? "" : ed_Adress4.Text);
                            writer.WriteLine(string.IsNullOrEmpty(ed_Adress5.Text) ? "" : ed_Adress5.Text);
                            writer.WriteLine(string.IsNullOrEmpty(ed_Adress6.Text) ? "" : ed_Adress6.Text);
                            writer.WriteLine(string.IsNullOrEmpty(ed_UserName1.Text) ? "" : ed_UserName1.Text);
                            writer.WriteLine(string.IsNullOrEmpty(ed_UserName2.Text) ? "" : ed_UserName2.Text);
                            writer.WriteLine(string.IsNullOrEmpty(ed_UserName3.Text) ? "" : ed_UserName3.Text);
                            writer.WriteLine(string.IsNullOrEmpty(ed_UserName4.Text) ? "" : ed_UserName4.Text);
                            writer.WriteLine(string.IsNullOrEmpty(ed_UserName5.Text) ? "" : ed_UserName5.Text);
                            writer.WriteLine(string.IsNullOrEmpty(ed_UserName6.Text) ? "" : ed_UserName6.Text);
                            writer.WriteLine(string.IsNullOrEmpty(ed_Place1.Text) ? "" : ed_Place1.Text);
                            writer.WriteLine(string.IsNullOrEmpty(ed_Place2.Text) ? "" : ed_Place2.Text);
                            // Closing the writer flushes the buffered text to the stream before
                            // the success message. The using block disposes the stream afterwards.
                            writer.Close();

                            _ = MessageBox.Show(this, "Файл сохранён.", "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            _ = MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        private void Mi_Open_Click(object sender, EventArgs e)
        {
            if (OpenFileRegistration.ShowDialog(this) == DialogResult.OK)
            {
                Stream myStream;
                if ((myStream = OpenFileRegistration.OpenFile()) != null)
                {
                    StreamReader reader = new StreamReader(myStream, Encoding.Default);
                    try
                    {
                        // Carriage returns are removed before splitting on newlines, so files with
                        // either kind of line ending parse the same way.
                        string[] fLines = reader.ReadToEnd().Replace("\r", "").Split('\n');

                        // At least 28 lines (indexes 0–27) are needed. A file from Mi_Save_Click
                        // splits into 29 parts because its final line break leaves an empty part
                        // at the end.
                        if (fLines.Count() < (27 + 1))
                        {
                            _ = MessageBox.Show(this, "Неверный размер файла", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        //      Сбрасываем все
                        ControlsReset();

                        //      Начинаем читать
                        Program.SN_BYTE_RESULT = int.Parse(fLines[5]);
                        // Indexes 0, 1 and 13 are not read back.
                        Program.PP_BYTE_RESULT1 = int.Parse(fLines[6]);
                        Program.PP_BYTE_RESULT2 = int.Parse(fLines[7]);
                        Program.PP_BYTE_RESULT3 = int.Parse(fLines[8]);
                        Program.PP_BYTE_RESULT4 = int.Parse(fLines[9]);
                        Program.PR_BYTE_RESULT = int.Parse(fLines[10]);
                        Program.PR_BYTE_RESULT1 = int.Parse(fLines[11]);
                        Program.AG_BYTE_RESULT = int.Parse(fLines[12]);
                        CheckBoxesUpdateValues();
                        ed_RegNum.Text = fLines[2];
                        ed_INN.Text = fLines[3];
                        ed_AutomatNum.Text = fLines[4];
                        ed_UserName1.Text = fLines[20];
                        ed_UserName2.Text = fLines[21];
                        ed_UserName3.Text = fLines[22];
                        ed_UserName4.Text = fLines[23];
                        ed_UserName5.Text = fLines[24];
                        ed_UserName6.Text = fLines[25];
                        ed_Adress1.Text = fLines[14];
                        ed_Adress2.Text = fLines[15];
                        ed_Adress3.Text = fLines[16];
                        ed_Adress4.Text = fLines[17];
                        ed_Adress5.Text = fLines[18];
                        ed_Adress6.Text = fLines[19];
                        ed_Place1.Text = fLines[26];
                        ed_Place2.Text = fLines[27];

                        OnActivated(e);
                    }
                    catch (Exception ex)
                    {
                        _ = MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    finally
                    {
                        // Closes the stream on every exit, including the early return from the
                        // catch block.
                        myStream.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Walks two levels: panel1's direct children (the group boxes, buttons and label) and
        /// their children. Text boxes in the three group boxes are emptied and checkboxes cleared.
        /// Unchecking cb_automat also hides the automat number through its handler.
        /// </summary>
        private void ControlsReset()
        {
            //      Обнуляем текст регистрационных данных
            Program.TextBuf = "";
            foreach (Control parent in panel1.Controls)
            {
                foreach (Control child in parent.Controls)
                {
                    if (child as TextBox != null) ((TextBox)child).Text = "";
                    if (child as CheckBox != null) ((CheckBox)child).Checked = false;
                }
                if (parent as ComboBox != null) ((ComboBox)parent).SelectedIndex = -1;
            }
        }

        //  Меню «Копировать» \ «Вырезать»\ «Вставить»
        private void Cut_Click(object sender, EventArgs e)
        {
            // The clipboard takes no empty text; an empty box leaves it as it is.
            if (this.ActiveControl.Text.Length > 0) Clipboard.SetText(this.ActiveControl.Text);
            // The box is cleared even when it was empty and nothing was copied.
            this.ActiveControl.Text = string.Empty;
        }

        /// <summary>
        /// Text longer than 24 characters is spread only when a first line has focus. On other
        /// lines it changes nothing.
        /// </summary>
        private void Paste_Click(object sender, EventArgs e)
        {
            //Копируем данные из клипборда
            if (Clipboard.GetText().Length > 24)
                ClipPaste();
            else
                this.ActiveControl.Text = Clipboard.GetText();
            // After pasting, focus moves to the next tab stop anywhere on the form, wrapping at
            // the end.
            this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void Copy_Click(object sender, EventArgs e)
        {
            // Same empty-text rule as Cut_Click, but the box keeps its text.
            if (this.ActiveControl.Text.Length > 0) Clipboard.SetText(this.ActiveControl.Text);
        }

        //  Структура для OFD_List_Default 
        [Serializable]
        public struct OFDlist
        {
            /// <summary>
            /// Seven public string fields make up one record. [Serializable] lets .NET serializers
            /// handle it as a single value.
            /// </summary>
            public string ofd_name;
            public string ofd_inn;
            public string ofd_ip;
            public string ofd_port;
            public string ofd_url;
            public string ofd_url_test;
            public string fns_url;
        }
    }
}
