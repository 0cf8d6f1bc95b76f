/*
 * Tests the modem settings form Fm_ModemProg. Each settings tab writes its fields to the device
 * with its own button, and a second, freshly opened form reads them back, so the values must come
 * from the device and not from the first form's boxes. The OFD list menu items load and save list
 * files, and the edit boxes' context menu cuts, copies and pastes. Click is the common path: it
 * brings the button's tab to the front, clicks the button and returns the messages shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KKM_PrivoNex_Utility.Tests
{
    public class ModemProgTests
    {
        /// <summary>
        /// Short form of the TextBox lookup used throughout.
        /// </summary>
        private static TextBox Box(Form fm, string name) => Ui.Field<TextBox>(fm, name);

        /// <summary>
        /// Нажатие кнопки на вкладке tab; возвращает показанные сообщения
        /// </summary>
        private static string[] Click(Form fm, string tab, string button)
        {
            // PerformClick raises Click only for a button that can be selected. A button on a
            // hidden tab page is not visible, so its tab is selected first.
            Ui.Field<TabControl>(fm, "tabControl1").SelectedTab = Ui.Field<TabPage>(fm, tab);
            Ui.Run(Ui.Field<Button>(fm, button).PerformClick);
            // ToArray takes a copy, so later messages cannot change what this call returned.
            return Ui.Messages.ToArray();
        }

        [Fact]
        public void EachTabAppliesAndReadsBack()
        {
            using (new Stands())
            {
                using (Fm_ModemProg fm = Ui.Show<Fm_ModemProg>())
                {
                    Box(fm, "ed_ModemIP").Text = "192.168.0.15";
                    Box(fm, "ed_Mask").Text = "255.255.255.0";
                    Box(fm, "ed_Shluz").Text = "192.168.0.1";
                    // Each apply button is expected to show exactly one confirmation.
                    Assert.Equal(new[] { "Настройки Ethernet записаны" }, Click(fm, "tabEth", "bt_EthernetSet"));
                    Box(fm, "ed_AccessPoint").Text = "internet.mts.ru";
                    Box(fm, "ed_UserName").Text = "mts";
                    Box(fm, "ed_UserPas").Text = "mts-pass";
                    Box(fm, "ed_Balance").Text = "100";
                    // ed_Balance is written here but never read back below.
                    Assert.Equal(new[] { "Настройки GSM записаны" }, Click(fm, "tabGSM", "bt_GSMSet"));
                    Box(fm, "TxtOISMAddr").Text = "oism.crpt.ru";
                    Box(fm, "TxtOISMPort").Text = "21301";
                    Assert.Equal(new[] { "Настройки сервера ОИСМ записаны" }, Click(fm, "tabOISM", "btApplyOISM"));
                    Box(fm, "txtOKPAdr").Text = "okp.crpt.ru";
                    Box(fm, "txtOKPPort").Text = "26101";
                    Assert.Equal(new[] { "Настройки сервера ОКП записаны" }, Click(fm, "tabOKP", "btApplyOKP"));
                    Box(fm, "ed_NetWork").Text = "Shop-WiFi";
                    Box(fm, "ed_WiFiPas").Text = "secret-12";
                    Assert.Equal(new[] { "Настройки Wi-Fi записаны" }, Click(fm, "tabWiFi", "bt_WiFiSet"));
                }
                // A new form starts with empty boxes, so anything shown after reading came from
                // the device.
                using (Fm_ModemProg fm = Ui.Show<Fm_ModemProg>())
                {
                    // A successful read shows no message at all.
                    Assert.Empty(Click(fm, "tabEth", "bt_Read_Ethernet_Settings"));
                    // The Ethernet values come back in the order they were entered.
                    Assert.Equal(new[] { "192.168.0.15", "255.255.255.0", "192.168.0.1" }, new[] { "ed_ModemIP", "ed_Mask", "ed_Shluz" }.Select(n => Box(fm, n).Text));
                    Click(fm, "tabOISM", "btReadOISM");
                    Assert.Equal(new[] { "oism.crpt.ru", "21301" }, new[] { "TxtOISMAddr", "TxtOISMPort" }.Select(n => Box(fm, n).Text));
                    Click(fm, "tabOKP", "btReadOKP");
                    Assert.Equal(new[] { "okp.crpt.ru", "26101" }, new[] { "txtOKPAdr", "txtOKPPort" }.Select(n => Box(fm, n).Text));
                    // Wi-Fi записан последним в тот же блок, что и GSM
                    Click(fm, "tabWiFi", "bt_Read_WiFi_Settings");
                    Assert.Equal(new[] { "Shop-WiFi", "secret-12" }, new[] { "ed_NetWork", "ed_WiFiPas" }.Select(n => Box(fm, n).Text));
                    // The GSM fields show the Wi-Fi network name, an empty user name and the Wi-Fi
                    // password instead of the GSM values entered earlier.
                    Click(fm, "tabGSM", "bt_Read_GSM_Settings");
                    Assert.Equal(new[] { "Shop-WiFi", "", "secret-12" }, new[] { "ed_AccessPoint", "ed_UserName", "ed_UserPas" }.Select(n => Box(fm, n).Text));
                }
            }
        }

        [Fact]
        public void OfdServerNameInnAndEmailApplyAndReadBack()
        {
            using (new Stands())
            {
                using (Fm_ModemProg fm = Ui.Show<Fm_ModemProg>())
                {
                    Ui.Field<ComboBox>(fm, "cb_OFD").Text = "ООО Тестовый ОФД";
                    Box(fm, "ed_OFD_INN").Text = "7704211201";
                    Box(fm, "ed_EServerIP").Text = "f1.ofd.example";
                    Box(fm, "ed_OFDPort").Text = "7777";
                    Box(fm, "ed_URL_OFD").Text = "host.ofd.example";
                    Box(fm, "ed_TestURL").Text = "check.ofd.example";
                    Box(fm, "ed_URL_FNS").Text = "www.nalog.gov.ru";
                    Box(fm, "ed_Login").Text = "kkt@shop.example";
                    // One click on bt_OFDSet writes three groups, with three confirmations in this
                    // order: server settings, then name and INN, then e-mail.
                    Assert.Equal(new[] { "Настройки сервера ОФД записаны", "Наименование и ИНН ОФД записаны", "Адрес электронной почты записан" },
                        Click(fm, "tabOFD", "bt_OFDSet"));
                }
                using (Fm_ModemProg fm = Ui.Show<Fm_ModemProg>())
                {
                    // The read is again silent. The OFD name comes back as the combo box text even
                    // though it may not be in the list.
                    Assert.Empty(Click(fm, "tabOFD", "bt_ReadSettings"));
                    Assert.Equal("ООО Тестовый ОФД", Ui.Field<ComboBox>(fm, "cb_OFD").Text);
                    // All seven text fields come back exactly as typed.
                    Assert.Equal(new[] { "7704211201", "f1.ofd.example", "7777", "host.ofd.example", "check.ofd.example", "www.nalog.gov.ru", "kkt@shop.example" },
                        new[] { "ed_OFD_INN", "ed_EServerIP", "ed_OFDPort", "ed_URL_OFD", "ed_TestURL", "ed_URL_FNS", "ed_Login" }.Select(n => Box(fm, n).Text));
                }
            }
        }

        [Fact]
        public void OfdListLoadsChoosesOpensAndSaves()
        {
            // A unique folder keeps runs from colliding over list files.
            string dir = Path.Combine(Path.GetTempPath(), "kkm-ofd-" + Guid.NewGuid());
            Directory.CreateDirectory(dir);
            // No Stands scope is opened; only list files and the form's boxes are used here.
            using (Fm_ModemProg fm = Ui.Show<Fm_ModemProg>())
            {
                // список по умолчанию копируется к программе при сборке
                ComboBox cb = Ui.Field<ComboBox>(fm, "cb_OFD");
                // The OFD tab is selected before the menu items are used.
                Ui.Field<TabControl>(fm, "tabControl1").SelectedTab = Ui.Field<TabPage>(fm, "tabOFD");
                Ui.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OFD_List_Default.ini");
                // The default list is opened from the program folder, and its first entry name
                // shows it was loaded.
                Ui.Run(Ui.Field<ToolStripMenuItem>(fm, "mi_Open").PerformClick);
                Assert.Equal("ООО \"Такском\"", cb.Items[0]);

                // без выбранной записи список сохраняется как загружен
                string loaded = Path.Combine(dir, "loaded.ini");
                // list keeps the path just opened before the file name is changed for saving.
                string list = Ui.FileName;
                Ui.FileName = loaded;
                Ui.Run(Ui.Field<ToolStripMenuItem>(fm, "mi_Save").PerformClick);
                // With no entry selected, saving writes the loaded list unchanged except for
                // dropped blank lines.
                Assert.Equal(File.ReadLines(list).Where(l => l != ""), File.ReadLines(loaded));

                // Selecting an entry fills the boxes from it, and an empty login in the entry
                // clears ed_Login.
                cb.SelectedIndex = 1;
                Assert.Equal("7728699517", Box(fm, "ed_OFD_INN").Text);
                Assert.Equal("7779", Box(fm, "ed_OFDPort").Text);
                Assert.Equal("", Box(fm, "ed_Login").Text);

                // запись без всех строк не попадает в список
                string other = Path.Combine(dir, "other.ini");
                // Each entry is a "#name" line followed by its value lines. "Первый" has seven
                // lines after its name, while "Неполный" has only two.
                File.WriteAllLines(other, new[] { "#Первый", "1", "a", "1", "b", "c", "(null)", "d", "#Неполный", "2", "e" });
                Ui.FileName = other;
                Ui.Run(Ui.Field<ToolStripMenuItem>(fm, "mi_Open").PerformClick);
                // Loading replaces the earlier items instead of adding to them, and only the
                // complete entry is listed, without its "#".
                Assert.Equal(new object[] { "Первый" }, cb.Items.Cast<object>());

                cb.SelectedIndex = 0;
                // The edited login belongs to the selected entry and goes into the file on save.
                Box(fm, "ed_Login").Text = "ofd@example.ru";
                string saved = Path.Combine(dir, "saved.ini");
                Ui.FileName = saved;
                Ui.Run(Ui.Field<ToolStripMenuItem>(fm, "mi_Save").PerformClick);
                // Save reports success with exactly one message.
                Assert.Equal(new[] { "Файл сохранён." }, Ui.Messages);
                // The saved file starts with the entry's name line.
                Assert.Equal("#Первый", File.ReadLines(saved).First());

                Ui.FileName = saved;
                Ui.Run(Ui.Field<ToolStripMenuItem>(fm, "mi_Open").PerformClick);
                cb.SelectedIndex = 0;
                // Reopening the saved file and selecting the entry restores the edited login, so
                // the edit was stored in the file.
                Assert.Equal("ofd@example.ru", Box(fm, "ed_Login").Text);
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ContextMenuCutsCopiesAndPastes()
        {
            using (Fm_ModemProg fm = Ui.Show<Fm_ModemProg>())
            {
                // The same menu is used for every box. The assertions show item 0 cuts, 1 copies
                // and 2 pastes, each on fm.ActiveControl rather than the menu's owner.
                ContextMenuStrip menu = Box(fm, "ed_ModemIP").ContextMenuStrip;
                Box(fm, "ed_ModemIP").Text = "10.0.0.7";
                fm.ActiveControl = Box(fm, "ed_ModemIP");
                // Cutting empties ed_ModemIP and puts its text on the clipboard.
                menu.Items[0].PerformClick();
                Assert.Equal("", Box(fm, "ed_ModemIP").Text);
                fm.ActiveControl = Box(fm, "ed_Shluz");
                // Pasting into ed_Shluz, the active control, proves the menu follows focus.
                menu.Items[2].PerformClick();
                Assert.Equal("10.0.0.7", Box(fm, "ed_Shluz").Text);
                menu.Items[1].PerformClick();
                // Copying from ed_Shluz leaves the same text on the clipboard.
                Assert.Equal("10.0.0.7", Clipboard.GetText());
                // пустое поле: буфер обмена не меняется
                fm.ActiveControl = Box(fm, "ed_Mask");
                // Cut and copy on the empty ed_Mask leave the clipboard as it was.
                menu.Items[0].PerformClick();
                menu.Items[1].PerformClick();
                Assert.Equal("10.0.0.7", Clipboard.GetText());
                // The OFD combo box has a context menu with no items.
                Assert.Empty(Ui.Field<ComboBox>(fm, "cb_OFD").ContextMenuStrip.Items);
            }
        }
    }
}
