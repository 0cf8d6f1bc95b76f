/*
 * xUnit tests that open the registration form and its dialogs, press their buttons and menu items
 * by control name, and check field texts, the shared registration bytes on Program and the message
 * texts raised. Round trips through the register run inside a Stands scope and read the data back
 * into a fresh form. The file test uses a temporary file, and the server test starts a Python stub
 * with a prepared post. The registration bytes are static fields on Program, so each test sets
 * them itself before opening a form.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace KKM_PrivoNex_Utility.Tests
{
    public class FiskalRegTests
    {
        /// <summary>
        /// TextBuf and the SN and PP bytes live on Program and outlive each form, so they are
        /// cleared before every opening; the PR and AG bytes are not reset here.
        /// </summary>
        private static Fm_FiskalReg Open()
        {
            Program.TextBuf = "";
            Program.SN_BYTE_RESULT = Program.PP_BYTE_RESULT1 = Program.PP_BYTE_RESULT2 = Program.PP_BYTE_RESULT3 = Program.PP_BYTE_RESULT4 = 0;
            return Ui.Show<Fm_FiskalReg>();
        }

        private static TextBox Box(Form fm, string name) => Ui.Field<TextBox>(fm, name);
        private static CheckBox Check(Form fm, string name) => Ui.Field<CheckBox>(fm, name);

        /// <summary>
        /// Системы налогообложения выбираются в диалоге кнопки «Выбрать»
        /// </summary>
        private static void ChooseTaxation(Fm_FiskalReg fm, params int[] systems)
        {
            // The dialog opened by bt_NalogSystem is answered by the OnForm callback, which ticks
            // the boxes whose index is in systems and then presses the dialog's AcceptButton.
            Ui.Run(() =>
            {
                Ui.OnForm = f =>
                {
                    // Fm_NlgTypes adds its check boxes in bit order before its buttons, so the
                    // list index is the bit number.
                    var boxes = f.Controls.OfType<CheckBox>().ToList();
                    for (int i = 0; i < boxes.Count; i++)
                        boxes[i].Checked = systems.Contains(i);
                    ((Button)f.AcceptButton).PerformClick();
                };
                Ui.Field<Button>(fm, "bt_NalogSystem").PerformClick();
            });
            // The label is checked only after the form's Activated handler has been run by name.
            Ui.Call(fm, "Fm_FiskalReg_Activated", fm, EventArgs.Empty);
        }

        /// <summary>
        /// Fills the fields that the required-field check depends on;
        /// RequiredFieldMissingSendsNothing then spoils the INN alone.
        /// </summary>
        private static void FillRequired(Fm_FiskalReg fm)
        {
            Box(fm, "ed_RegNum").Text = "0000000001012345";
            Box(fm, "ed_INN").Text = "7701234567";
            Box(fm, "ed_UserName1").Text = "ООО \"Ромашка\"";
            Box(fm, "ed_Adress1").Text = "г. Москва, ул. Тверская,";
            Box(fm, "ed_Adress2").Text = "д. 1";
            Box(fm, "ed_Place1").Text = "Магазин";
        }

        [Fact]
        public void RegistrationGoesToTheRegisterAndReadsBack()
        {
            using (new Stands())
            {
                // The first form writes to the register. The second starts from cleared shared
                // values, so what it shows can only come from reading the register back.
                using (Fm_FiskalReg fm = Open())
                {
                    FillRequired(fm);
                    Check(fm, "cb_offline").Checked = true;
                    Check(fm, "cb_TMT").Checked = true;
                    ChooseTaxation(fm, 0, 5);
                    // Names are joined with ", " in bit order, the same way BtOK_Click in
                    // Fm_NlgTypes builds TextBuf.
                    Assert.Equal("Общая, Патентная система налогообложения", Ui.Field<Label>(fm, "lb_SelectedNlgTtypes").Text);
                    // Set after the dialog so that buffer 1 carries them as they are; the
                    // read-back check expects them unchanged.
                    Program.PP_BYTE_RESULT1 = 0x01;
                    Program.PP_BYTE_RESULT4 = 0x80;

                    // The result of the registration is judged only by the message texts raised
                    // during the click.
                    Ui.Run(Ui.Field<Button>(fm, "bt_Registr").PerformClick);
                    Assert.Equal(new[] { "Данные переданы в ККМ" }, Ui.Messages);
                }
                using (Fm_FiskalReg fm = Open())
                {
                    // Loading from the register must raise no message at all.
                    Ui.Run(Ui.Field<ToolStripMenuItem>(fm, "miLoadFromKKM").PerformClick);
                    Assert.Empty(Ui.Messages);
                    Assert.Equal("0000000001012345", Box(fm, "ed_RegNum").Text);
                    Assert.Equal("7701234567", Box(fm, "ed_INN").Text);
                    Assert.Equal("ООО \"Ромашка\"", Box(fm, "ed_UserName1").Text);
                    // полная первая строка возвращается построчно
                    Assert.Equal("г. Москва, ул. Тверская,", Box(fm, "ed_Adress1").Text);
                    Assert.Equal("д. 1", Box(fm, "ed_Adress2").Text);
                    Assert.Equal("Магазин", Box(fm, "ed_Place1").Text);
                    Assert.True(Check(fm, "cb_offline").Checked);
                    Assert.True(Check(fm, "cb_TMT").Checked);
                    Assert.False(Check(fm, "cb_automat").Checked);
                    // Systems 0 and 5 chosen earlier give 1 | 1 << 5 = 0x21.
                    Assert.Equal(0x21, Program.SN_BYTE_RESULT);
                    Assert.Equal(new[] { 0x01, 0, 0, 0x80 }, new[] { Program.PP_BYTE_RESULT1, Program.PP_BYTE_RESULT2, Program.PP_BYTE_RESULT3, Program.PP_BYTE_RESULT4 });
                    Assert.Equal(0x7F, Program.AG_BYTE_RESULT);
                }
            }
        }

        [Fact]
        public void RequiredFieldMissingSendsNothing()
        {
            using (new Stands())
            using (Fm_FiskalReg fm = Open())
            {
                FillRequired(fm);
                ChooseTaxation(fm, 1);
                // Nine digits instead of ten count as a missing required field.
                Box(fm, "ed_INN").Text = "770123456";
                Ui.Run(Ui.Field<Button>(fm, "bt_Registr").PerformClick);
                Assert.Equal(new[] { "Не заполнены все обязательные реквизиты" }, Ui.Messages);

                // Buffer 0 is read straight from the register: every byte after the 7-byte header
                // is zero, so no block was written.
                Program.SendCommand(0, 24, 0, null, 3000, 55);
                Assert.All(Program.ReadData.Skip(7), b => Assert.Equal(0, b));
            }
        }

        [Fact]
        public void TaxationDialogShowsChosenSystemsAndCancelKeepsThem()
        {
            // 0x06 sets bits 1 and 2, so the second and third boxes start ticked.
            Program.SN_BYTE_RESULT = 0x06;
            Program.TextBuf = "было";
            using (var nt = Ui.Show<Fm_NlgTypes>())
            {
                Assert.Equal(new[] { false, true, true, false, false, false }, nt.Controls.OfType<CheckBox>().Select(c => c.Checked));
                nt.Controls.OfType<CheckBox>().First().Checked = true;
                ((Button)nt.CancelButton).PerformClick();
            }
            // Cancel closes the dialog without BtOK_Click, so ticking the first box changes
            // neither the mask nor the names.
            Assert.Equal(0x06, Program.SN_BYTE_RESULT);
            Assert.Equal("было", Program.TextBuf);
        }

        [Fact]
        public void ReregistrationReasonsAreStoredAsMaskAndShownAgain()
        {
            Program.PP_BYTE_RESULT1 = Program.PP_BYTE_RESULT2 = Program.PP_BYTE_RESULT3 = Program.PP_BYTE_RESULT4 = 0;
            using (var rr = Ui.Show<Fm_ReregReasons>())
            {
                DataGridView dg = Ui.Field<DataGridView>(rr, "dg");
                // Applying with no row ticked is refused with a message.
                Ui.Run(Ui.Field<Button>(rr, "bt_Apply").PerformClick);
                Assert.Equal(new[] { "Не указано ни одной причины перерегистрации" }, Ui.Messages);

                // Column 1 holds the reason code as text and column 0 the tick; codes 1, 21 and 31
                // must give the masks asserted below: 0x02 in the first byte, 0x20 in the third,
                // 0x80 in the fourth.
                foreach (DataGridViewRow row in dg.Rows)
                    if ((string)row.Cells[1].Value == "1" || (string)row.Cells[1].Value == "21" || (string)row.Cells[1].Value == "31")
                        row.Cells[0].Value = true;
                Ui.Run(Ui.Field<Button>(rr, "bt_Apply").PerformClick);
                Assert.Equal(new[] { "Выполнено." }, Ui.Messages);
            }
            Assert.Equal(new[] { 0x02, 0, 0x20, 0x80 }, new[] { Program.PP_BYTE_RESULT1, Program.PP_BYTE_RESULT2, Program.PP_BYTE_RESULT3, Program.PP_BYTE_RESULT4 });
            // A new dialog ticks the same three rows again from the stored bytes.
            using (var rr = Ui.Show<Fm_ReregReasons>())
            {
                var ticked = Ui.Field<DataGridView>(rr, "dg").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToBoolean(r.Cells[0].Value)).Select(r => (string)r.Cells[1].Value);
                Assert.Equal(new[] { "1", "21", "31" }, ticked);
            }
        }

        [Fact]
        public void SavedFileOpensAgainAndShortFileIsRefused()
        {
            // A unique name in the temp folder keeps runs from reading each other's file.
            string path = Path.Combine(Path.GetTempPath(), "kkm-reg-" + Guid.NewGuid() + ".txt");
            using (Fm_FiskalReg fm = Open())
            {
                FillRequired(fm);
                Box(fm, "ed_Adress6").Text = "корпус 2";
                Check(fm, "cb_automat").Checked = true;
                Box(fm, "ed_AutomatNum").Text = "A-17";
                // Open clears these before the second form, so 0x04 and 0x20 after loading can
                // only come from the saved file.
                Program.SN_BYTE_RESULT = 0x04;
                Program.PP_BYTE_RESULT3 = 0x20;
                Ui.FileName = path;
                Ui.Run(Ui.Field<ToolStripMenuItem>(fm, "mi_Save").PerformClick);
                Assert.Equal(new[] { "Файл сохранён." }, Ui.Messages);
            }
            using (Fm_FiskalReg fm = Open())
            {
                Ui.FileName = path;
                Ui.Run(Ui.Field<ToolStripMenuItem>(fm, "mi_Open").PerformClick);
                Assert.Empty(Ui.Messages);
                Assert.Equal("0000000001012345", Box(fm, "ed_RegNum").Text);
                Assert.Equal("корпус 2", Box(fm, "ed_Adress6").Text);
                Assert.Equal("A-17", Box(fm, "ed_AutomatNum").Text);
                Assert.True(Check(fm, "cb_automat").Checked);
                Assert.Equal(0x04, Program.SN_BYTE_RESULT);
                Assert.Equal(0x20, Program.PP_BYTE_RESULT3);

                // Twenty empty lines make a file that the form rejects as the wrong size.
                File.WriteAllLines(path, new string[20]);
                Ui.Run(Ui.Field<ToolStripMenuItem>(fm, "mi_Open").PerformClick);
                Assert.Equal(new[] { "Неверный размер файла" }, Ui.Messages);
            }
            File.Delete(path);
        }

        [Fact]
        public void LongPasteSpreadsOverTheBlockLines()
        {
            using (Fm_FiskalReg fm = Open())
            {
                // 54 characters: the paste puts 24 each into ed_Adress1 and ed_Adress2 and the
                // last 6 into ed_Adress3, leaving ed_Adress4 empty.
                string text = "г. Санкт-Петербург, Невский проспект, дом 28, литера А";
                Clipboard.SetText(text);
                fm.ActiveControl = Box(fm, "ed_Adress1");
                Ui.Run(Ui.Field<ToolStripMenuItem>(fm, "Paste").PerformClick);
                Assert.Equal(text.Substring(0, 24), Box(fm, "ed_Adress1").Text);
                Assert.Equal(text.Substring(24, 24), Box(fm, "ed_Adress2").Text);
                Assert.Equal(text.Substring(48), Box(fm, "ed_Adress3").Text);
                Assert.Equal("", Box(fm, "ed_Adress4").Text);

                // пустая строка: вырезание и копирование оставляют буфер обмена как есть
                fm.ActiveControl = Box(fm, "ed_Adress4");
                Ui.Field<ToolStripMenuItem>(fm, "Cut").PerformClick();
                Ui.Field<ToolStripMenuItem>(fm, "Copy").PerformClick();
                Assert.Equal(text, Clipboard.GetText());
            }
        }

        [Fact]
        public void LoadFromServerFillsTheFormAndRefusalIsReported()
        {
            // Only the stub registration server is started here; its post file also supplies the
            // login and password.
            using (var st = new Stands(register: false))
            {
                // The stub gets its port and post file on the command line; the URL setting below
                // points at that same port.
                st.Start("python3", $"{Stands.Root}/stubs/regserver.py 18079 {Stands.Root}/stubs/regpost.json");
                Properties.Settings.Default.RegInfoUrl = "http://127.0.0.1:18079/wp-json/wp/v2/posts/7079";
                // учётные данные - из настроек; Mono мог сохранить их у тестового процесса пустыми
                JObject post = JObject.Parse(File.ReadAllText(Stands.Root + "/stubs/regpost.json"));
                Properties.Settings.Default.RegLogin = (string)post["user"];
                Properties.Settings.Default.RegPassword = (string)post["password"];
                using (Fm_FiskalReg fm = Open())
                {
                    Ui.Run(() =>
                    {
                        Ui.Field<ToolStripMenuItem>(fm, "miLoadFromServer").PerformClick();
                        // Waits inside the same Run call until ed_RegNum is filled, since the
                        // asserts below need the loaded data.
                        Stands.Wait(() => Box(fm, "ed_RegNum").Text != "");
                    });
                    Assert.Equal("7701234567", Box(fm, "ed_INN").Text);
                    // 49 characters split into 24, 24 and 1 over the three name lines.
                    string user = "ООО «Ромашка» торговая сеть продуктовых магазинов";
                    Assert.Equal(user.Substring(0, 24), Box(fm, "ed_UserName1").Text);
                    Assert.Equal(user.Substring(24, 24), Box(fm, "ed_UserName2").Text);
                    Assert.Equal(user.Substring(48), Box(fm, "ed_UserName3").Text);
                    Assert.Equal("Магазин «Ромашка»", Box(fm, "ed_Place1").Text);
                    Assert.True(Check(fm, "cb_InternetCalc").Checked);
                    Assert.True(Check(fm, "cb_offline").Checked);
                    Assert.True(Check(fm, "cb_akcis").Checked);
                    Assert.True(Check(fm, "cb_TMT").Checked);
                    // 3 sets bits 0 and 1: the first two systems in the Fm_NlgTypes list.
                    Assert.Equal(3, Program.SN_BYTE_RESULT);

                    new ServerRequests(fm).Authorization();
                }
                // With a wrong password the load must end with two messages, the second being the
                // refusal, and leave the form empty.
                Properties.Settings.Default.RegPassword = "wrong";
                using (Fm_FiskalReg fm = Open())
                {
                    Ui.Run(() =>
                    {
                        Ui.Field<ToolStripMenuItem>(fm, "miLoadFromServer").PerformClick();
                        Stands.Wait(() => Ui.Messages.Count == 2);
                    });
                    Assert.Equal("Регистрационные данные не получены.", Ui.Messages[1]);
                    Assert.Equal("", Box(fm, "ed_RegNum").Text);
                }
            }
        }
    }
}
