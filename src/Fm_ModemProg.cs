/*
 * Reads and writes the device's communication settings (Ethernet, GSM, Wi-Fi, OFD server, OISM and
 * OKP) and keeps an editable list of OFD server entries loaded from a text file. Each read button
 * disables the form and calls Program.SendCommand with group 0x14, a sub-code and an expected
 * reply length. If Program.pr_Error is clear, it decodes fixed-width CP866 fields from
 * Program.ReadData, starting at offset 7. Each apply button disables its inputs, clears
 * Program.ErrorCode, passes the field texts to a Program.Command_*_Prog method and re-enables the
 * inputs. The OFD list is loaded into the OFD array on form load or from the File menu, and
 * choosing a combo entry fills the OFD tab. Saving writes the array back, with the chosen entry
 * updated; the OFD array, fOpened and cbIndex carry this state between handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace KKM_PrivoNex_Utility
{
    public partial class Fm_ModemProg : Form
    {
        /// <summary>
        /// Holds one empty entry until OFDfileOpen replaces it with one slot per '#' header line
        /// found in the list file.
        /// </summary>
        private OFDlist[] OFD = new OFDlist[1];
        /// <summary>
        /// Set to true only when a list file has been parsed without an exception;
        /// Cb_OFD_SelectedIndexChanged checks it before indexing OFD.
        /// </summary>
        private bool fOpened;
        /// <summary>
        /// Holds the combo index from the last selection change, and OFDfileOpen resets it to -1,
        /// which makes Mi_Save_Click write every entry unchanged. Before any load it is 0, so a
        /// save edits the single empty entry.
        /// </summary>
        private int cbIndex;

        /// <summary>
        /// Конструктор
        /// </summary>
        public Fm_ModemProg()
        {
            InitializeComponent();

            // Every TextBox placed directly on a tab page gets the menu's CMenu strip; all text
            // boxes in the designer layout are direct children of a page.
            MyContextMenu menu = new MyContextMenu(this);
            foreach (TabPage p in this.tabControl1.TabPages)
            {
                foreach (TextBox c in p.Controls.OfType<TextBox>())
                {
                    c.ContextMenuStrip = menu.CMenu;
                }
            }

            // The combo box gets the menu's EmptyContextMenu instead of the text-box menu.
            cb_OFD.ContextMenuStrip = menu.EmptyContextMenu;
        }

        /// <summary>
        /// Загрузка формы
        /// </summary>
        private void Fm_ModemProg_Load(object sender, EventArgs e)
        {
            // Looks for the default list in the executable's folder. Setting FileName here also
            // becomes the starting name in the Open dialog. If the file is missing, nothing is
            // loaded and fOpened stays false.
            OpenFile.FileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\OFD_List_Default.ini";
            if (File.Exists(OpenFile.FileName))
            {
                // The stream opened here is handed to OFDfileOpen, whose reader disposes it.
                if (OpenFile.OpenFile() is Stream myStr)
                    OFDfileOpen(myStr);
            }
        }

        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The File menu (open/save list) works only while the fourth tab, the OFD server page,
            // is selected.
            miFile.Enabled = tabControl1.SelectedIndex == 3;
        }

        /// <summary>
        /// The fields are disabled only for the duration of the synchronous call, and nothing here
        /// inspects a result; any reporting is left to Command_LAN_Prog.
        /// </summary>
        private void Bt_EthernetSet_Click(object sender, EventArgs e)
        {
            ed_ModemIP.Enabled = false;
            ed_Mask.Enabled = false;
            ed_Shluz.Enabled = false;
            Program.ErrorCode = 0;

            Program.Command_LAN_Prog(ed_ModemIP.Text, ed_Mask.Text, ed_Shluz.Text);

            ed_ModemIP.Enabled = true;
            ed_Mask.Enabled = true;
            ed_Shluz.Enabled = true;
        }

        private void Bt_GSMSet_Click(object sender, EventArgs e)
        {
            ed_AccessPoint.Enabled = false;
            ed_UserName.Enabled = false;
            ed_UserPas.Enabled = false;
            ed_Balance.Enabled = false;
            Program.ErrorCode = 0;

            // The balance text reaches this call as typed digits only, because ed_Balance is
            // filtered by Ed_Digits_KeyPress and limited to 3 characters in the designer.
            Program.Command_GSM_Prog(ed_AccessPoint.Text, ed_UserName.Text, ed_UserPas.Text, ed_Balance.Text);

            ed_AccessPoint.Enabled = true;
            ed_UserName.Enabled = true;
            ed_UserPas.Enabled = true;
            ed_Balance.Enabled = true;
        }

        private void Bt_WiFiSet_Click(object sender, EventArgs e)
        {
            ed_NetWork.Enabled = false;
            ed_WiFiPas.Enabled = false;
            Program.ErrorCode = 0;
            
            // Only the network name and password are sent; the Wi-Fi tab has no other inputs.
            Program.Command_WIFI_Prog(ed_NetWork.Text, ed_WiFiPas.Text);

            ed_NetWork.Enabled = true;
            ed_WiFiPas.Enabled = true;
        }

        private void Bt_OFDSet_Click(object sender, EventArgs e)
        {
            cb_OFD.Enabled = false;
            ed_OFD_INN.Enabled = false;
            ed_EServerIP.Enabled = false;
            ed_OFDPort.Enabled = false;
            ed_URL_OFD.Enabled = false;
            ed_TestURL.Enabled = false;
            ed_URL_FNS.Enabled = false;
            ed_Login.Enabled = false;
            // The apply button itself is disabled too, unlike on the other tabs, so it cannot be
            // clicked again while the three commands run.
            bt_OFDSet.Enabled = false;
            Program.ErrorCode = 0;

            // The OFD name and INN are sent only when the server command returns true, with
            // ErrorCode cleared again in between. The email command runs whatever the outcome,
            // with an empty second argument.
            if (Program.Command_OFD_Serv_Prog(ed_EServerIP.Text, ed_OFDPort.Text, ed_URL_OFD.Text, ed_TestURL.Text, ed_URL_FNS.Text)) {
                Program.ErrorCode = 0;
                Program.Command_OFD_INN_Prog(cb_OFD.Text, ed_OFD_INN.Text);
            }
            Program.Command_Email_Prog(ed_Login.Text, "");

            bt_OFDSet.Enabled = true;
            ed_Login.Enabled = true;
            cb_OFD.Enabled = true;
            ed_OFD_INN.Enabled = true;
            ed_EServerIP.Enabled = true;
            ed_OFDPort.Enabled = true;
            ed_URL_OFD.Enabled = true;
            ed_TestURL.Enabled = true;
            ed_URL_FNS.Enabled = true;
        }

        private void Bt_Read_Ethernet_Settings_Click(object sender, EventArgs e)
        {
            Program.ErrorCode = 0;
            try
            {
                //Read Command:
                Enabled = false;
                // Sub-code 0x01 expects 79 bytes: three 24-byte fields after the 7-byte prefix (7
                // + 3×24 = 79), holding the IP address at 7, the mask at 31 and the gateway at 55.
                // NUL padding is removed before trimming.
                Program.SendCommand(0x00, 0x14, 0x01, null, Properties.Settings.Default.Timeout, 79);
                if (!Program.pr_Error && Program.ReadData.Length >= 79)
                {
                    ed_ModemIP.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 7, 24).Replace("\0", "").Trim(); //IP
                    ed_Mask.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 31, 24).Replace("\0", "").Trim();    //Маска
                    ed_Shluz.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 55, 24).Replace("\0", "").Trim();   //Шлюз
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the exchange or the decoding are shown to the user; the finally
                // block then re-enables the form and brings it back to the front.
                MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Enabled = true;
                Activate();
            }
        }

        private void Bt_Read_GSM_Settings_Click(object sender, EventArgs e)
        {
            Program.ErrorCode = 0;
            try
            {
                //Read Command:
                Enabled = false;
                // Sub-code 0x00 expects 103 bytes (7 + 4×24). The access point name is at 7, the
                // user name at 55 and the password at 79; bytes 31..54 are not read here.
                Program.SendCommand(0x00, 0x14, 0x00, null, Properties.Settings.Default.Timeout, 103);
                if (!Program.pr_Error && Program.ReadData.Length >= 103)
                {
                    ed_AccessPoint.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 7, 24).Replace("\0", "").Trim();   //Имя точки доступа
                    ed_UserName.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 55, 24).Replace("\0", "").Trim();      //Имя пользователя
                    ed_UserPas.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 79, 24).Replace("\0", "").Trim();       //Пароль
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Enabled = true;
                Activate();
            }
        }

        private void Bt_Read_WiFi_Settings_Click(object sender, EventArgs e)
        {
            Program.ErrorCode = 0;
            try
            {
                //Read Command:
                Enabled = false;
                // The password lies at 79..102 of the block, so the whole 103 bytes are needed.
                Program.SendCommand(0x00, 0x14, 0x00, null, Properties.Settings.Default.Timeout, 103);
                if (!Program.pr_Error && Program.ReadData.Length >= 103)
                {
                    // The Wi-Fi read uses the same sub-code 0x00 block as the GSM read, taking the
                    // name from offset 7 and the password from offset 79.
                    ed_NetWork.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 7, 24).Replace("\0", "").Trim();      //Имя сети
                    ed_WiFiPas.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 79, 24).Replace("\0", "").Trim();      //Пароль
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Enabled = true;
                Activate();
            }
        }

        private void Bt_ReadSettings_Click(object sender, EventArgs e)
        {
            try
            {
                //Read Command:
                Enabled = false;
                Program.ErrorCode = 0;
                // The first of three chained requests is sub-code 0x02, which expects 149 bytes.
                // The block holds the name (48 bytes at 7), the INN (12 at 55), the server address
                // (24 at 67), the port (10 at 91) and the host (48 at 101); 101 + 48 = 149.
                Program.SendCommand(0x00, 0x14, 0x02, null, Properties.Settings.Default.Timeout, 149);
                if (!Program.pr_Error && Program.ReadData.Length >= 149)
                {
                    cb_OFD.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 7, 48).Replace("\0", "").Trim(); //Имя ОФД
                    ed_OFD_INN.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 55, 12).Replace("\0", "").Trim(); //ИНН ОФД
                    ed_EServerIP.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 67, 24).Replace("\0", "").Trim(); //Адрес сервера
                    ed_OFDPort.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 91, 10).Replace("\0", "").Trim(); //Порт
                    ed_URL_OFD.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 101, 48).Replace("\0", "").Trim(); //Хост ОФД
                }
                else
                {
                    // If the first request fails, the remaining two are skipped, so the email,
                    // test URL and FNS fields keep their previous text; the finally block still
                    // runs after the return.
                    Enabled = true;
                    Activate();
                    return;
                }

                // Sub-code 0x03 returns the sender email as one 48-byte field at offset 7 (7 + 48
                // = 55).
                Program.SendCommand(0x00, 0x14, 0x03, null, Properties.Settings.Default.Timeout, 55);
                if (!Program.pr_Error)
                {
                    ed_Login.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 7, 48).Replace("\0", "").Trim();    //email
                }
                else
                {
                    Enabled = true;
                    Activate();
                    return;
                }

                Program.ErrorCode = 0;
                // Sub-code 0x04 expects 103 bytes: the check-site URL (48 bytes at 7) and the FNS
                // site (48 at 55).
                Program.SendCommand(0x00, 0x14, 0x04, null, Properties.Settings.Default.Timeout, 103);
                if (!Program.pr_Error && Program.ReadData.Length >= 103)
                {
                    ed_TestURL.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 7, 48).Replace("\0", "").Trim(); //Адрес сайта для проверки чеков
                    ed_URL_FNS.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 55, 48).Replace("\0", "").Trim(); //Сайт ФНС
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Enabled = true;
                Activate();
            }
        }

        private void Ed_Digits_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits and backspace (0x08) and swallows every other key. Shared by the
            // balance, OFD INN and OFD port boxes.
            if (e.KeyChar != 0x08 && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void Cb_OFD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fOpened)
            {
                // The combo items are inserted at the same index as their OFD slot, so
                // SelectedIndex addresses the matching entry directly.
                int i = cb_OFD.SelectedIndex;
                ed_OFD_INN.Text = OFD[i].ofd_inn;
                ed_EServerIP.Text = OFD[i].ofd_ip;
                ed_OFDPort.Text = OFD[i].ofd_port;
                ed_URL_OFD.Text = OFD[i].ofd_url;
                ed_TestURL.Text = OFD[i].ofd_url_test;
                ed_URL_FNS.Text = OFD[i].fns_url;
                ed_Login.Text = OFD[i].ofd_email;

                foreach (TextBox t in tabOFD.Controls.OfType<TextBox>())
                {
                    // Any field whose text contains "(null)" anywhere is emptied; for example, a
                    // port line reading "(null)" becomes blank.
                    if (t.Text.Contains("(null)"))
                        t.Clear();
                }
            }
            else
            {
                MessageBox.Show(this, "Не найден файл со списком серверов ОФД (OFD_List_Default.ini)", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Recorded even when no list is loaded, so a later save targets this index.
            cbIndex = cb_OFD.SelectedIndex;
        }

        private void Mi_Save_Click(object sender, EventArgs e)
        {
            if (SaveFile.ShowDialog() == DialogResult.OK)
            {
                if (SaveFile.OpenFile() is Stream myStr)
                {
                    // Writes with Encoding.Default, the same encoding OFDfileOpen reads with, so a
                    // saved file reloads with the same characters.
                    using (StreamWriter sw = new StreamWriter(myStr, Encoding.Default))
                    {
                        try
                        {
                            // The '#' is added back so the saved file loads again as a record
                            // header. Only the entry at cbIndex, if one is chosen, takes the
                            // edited values; the others are written as loaded.
                            if (cbIndex >= 0)
                            {
                                // The '#' prefix is restored so the saved file parses again.
                                OFD[cbIndex].ofd_name = '#' + cb_OFD.Text.Trim();
                                OFD[cbIndex].ofd_inn = ed_OFD_INN.Text.Trim();
                                OFD[cbIndex].ofd_ip = ed_EServerIP.Text.Trim();
                                OFD[cbIndex].ofd_port = ed_OFDPort.Text.Trim();
                                OFD[cbIndex].ofd_url = ed_URL_OFD.Text.Trim();
                                OFD[cbIndex].ofd_url_test = ed_TestURL.Text.Trim();
                                OFD[cbIndex].ofd_email = ed_Login.Text.Trim();
                                OFD[cbIndex].fns_url = ed_URL_FNS.Text.Trim();
                            }
                            // Each entry becomes eight lines in the order OFDfileOpen expects:
                            // name, INN, IP, port, URL, test URL, email, FNS site.
                            for (int i = 0; i < OFD.Count(); i++)
                            {
                                sw.WriteLine(OFD[i].ofd_name);
                                sw.WriteLine(OFD[i].ofd_inn);
                                sw.WriteLine(OFD[i].ofd_ip);
                                sw.WriteLine(OFD[i].ofd_port);
                                sw.WriteLine(OFD[i].ofd_url);
                                sw.WriteLine(OFD[i].ofd_url_test);
                                sw.WriteLine(OFD[i].ofd_email);
                                sw.WriteLine(OFD[i].fns_url);
                            }
                            MessageBox.Show(this, "Файл сохранён.", "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The file is read whole, carriage returns are removed, it is split on line feeds and
        /// empty lines are dropped. Each line starting with '#' begins a record whose next seven
        /// lines are its fields. For example, 16 non-empty lines with headers at 0 and 8 give two
        /// entries.
        /// </summary>
        private void OFDfileOpen(Stream myStr)
        {
            StreamReader sr = new StreamReader(myStr, Encoding.Default);
            int i = 0;
            // Cleared first so a parse that throws leaves fOpened false.
            fOpened = false;
            try
            {
                string[] str = sr.ReadToEnd().Replace("\r", "").Split('\n');
                // Empty lines must go before the header test below, which reads the first
                // character and would throw on an empty string.
                str = str.Where(x => x != "").ToArray();
                int n = str.Count();

                List<int> ofdIndex = new List<int>();
                for (i = 0; i < n; i++)
                {
                    if (str[i][0] == '#')
                    {
                        ofdIndex.Add(i);
                    }
                }

                // One slot is made per header, even when later records are cut short by the break
                // below; those slots keep null fields and get no combo item.
                OFD = new OFDlist[ofdIndex.Count];
                cb_OFD.Items.Clear();
                cbIndex = -1;

                for (i = 0; i < ofdIndex.Count; i++)
                {
                    n = ofdIndex[i];
                    // A header at index n needs seven more lines after it. With 10 lines and a
                    // header at 4, 4 + 7 = 11 ≥ 10, so this record and every later one are
                    // skipped.
                    if ((n + 7) >= str.Count()) break;
                    OFD[i].ofd_name = str[n + 0].Trim();
                    OFD[i].ofd_inn = str[n + 1].Trim();
                    OFD[i].ofd_ip = str[n + 2].Trim();
                    OFD[i].ofd_port = str[n + 3].Trim();
                    OFD[i].ofd_url = str[n + 4].Trim();
                    OFD[i].ofd_url_test = str[n + 5].Trim();
                    OFD[i].ofd_email = str[n + 6].Trim();
                    OFD[i].fns_url = str[n + 7].Trim();
                    // Inserting at i keeps the combo index equal to the OFD index. The shown name
                    // has every '#' removed, not just the leading one.
                    cb_OFD.Items.Insert(i, OFD[i].ofd_name.Replace("#", ""));
                }
                fOpened = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                // Disposing the reader also closes the stream the dialog opened.
                sr.Dispose();
            }
        }

        private void Mi_Open_Click(object sender, EventArgs e)
        {
            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                // Loads a list chosen by the user, replacing the current entries and clearing the
                // combo.
                if (OpenFile.OpenFile() is Stream myStr)
                    OFDfileOpen(myStr);
            }
        }

        private void BtReadOISM_Click(object sender, EventArgs e)
        {
            Program.ErrorCode = 0;
            try
            {
                //Read Command:
                Enabled = false;
                // Sub-code 0x05 expects 41 bytes: the server name (24 bytes at 7) and the port (10
                // at 31); 31 + 10 = 41.
                Program.SendCommand(0x00, 0x14, 0x05, null, Properties.Settings.Default.Timeout, 41);    // Запрос настроек OISM
                if (!Program.pr_Error && Program.ReadData.Length >= 41)
                {
                    TxtOISMAddr.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 7, 24).Replace("\0", "").Trim();      //Имя сервера
                    TxtOISMPort.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 31, 10).Replace("\0", "").Trim();     //Порт сервера
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Enabled = true;
                Activate();
            }
        }

        private void BtApplyOISM_Click(object sender, EventArgs e)
        {
            TxtOISMAddr.Enabled = false;
            TxtOISMPort.Enabled = false;
            Program.ErrorCode = 0;

            // The port text is passed as typed; TxtOISMPort has no digit filter, only a
            // 5-character limit.
            Program.Command_OFD_OISM_Prog(TxtOISMAddr.Text, TxtOISMPort.Text);

            TxtOISMAddr.Enabled = true;
            TxtOISMPort.Enabled = true;
        }

        private void tabOKP_Click(object sender, EventArgs e)
        {

        }

        private void btReadOKP_Click(object sender, EventArgs e)
        {
            Program.ErrorCode = 0;
            try
            {
                //Read Command:
                Enabled = false;
                // Sub-code 0x06 uses the same 41-byte layout as the OISM request: the address at 7
                // and the port at 31.
                Program.SendCommand(0x00, 0x14, 0x06, null, Properties.Settings.Default.Timeout, 41);    // Запрос настроек OKP
                if (!Program.pr_Error && Program.ReadData.Length >= 41)
                {
                    txtOKPAdr.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 7, 24).Replace("\0", "").Trim();      //Адрес сервера
                    txtOKPPort.Text = Encoding.GetEncoding(866).GetString(Program.ReadData, 31, 10).Replace("\0", "").Trim();     //Порт сервера
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Enabled = true;
                Activate();
            }
        }

        private void btApplyOKP_Click(object sender, EventArgs e)
        {
            txtOKPAdr.Enabled = false;
            txtOKPPort.Enabled = false;
            Program.ErrorCode = 0;

            // The OKP address and port are sent as typed, with the same disable, call, enable
            // pattern as the other apply buttons.
            Program.Command_OFD_OKP_Prog(txtOKPAdr.Text, txtOKPPort.Text);

            txtOKPAdr.Enabled = true;
            txtOKPPort.Enabled = true;
        }

        /// <summary>
        /// One list-file record of eight text lines. Because it is a struct, the handlers change
        /// array elements in place through OFD[i].
        /// </summary>
        [Serializable]
        public struct OFDlist
        {
            /// <summary>
            /// Keeps the leading '#' as read from the file; only the combo text has it removed.
            /// </summary>
            public string ofd_name;
            public string ofd_inn;
            public string ofd_ip;
            public string ofd_port;
            public string ofd_url;
            public string ofd_url_test;
            public string ofd_email;
            public string fns_url;
        }
    }
}
