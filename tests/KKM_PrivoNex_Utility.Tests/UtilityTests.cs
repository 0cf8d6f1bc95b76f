/*
 * Tests the table readers, grid layout persistence and phone helpers in Utility, plus
 * ComboboxItem. The same small sheet is built in both Excel formats with NPOI so both readers must
 * return identical rows: an ArrayList holding one ArrayList per row.
 */
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace KKM_PrivoNex_Utility.Tests
{
    public class UtilityTests
    {
        /// <summary>
        /// Builds a header row, a row mixing text, number, formula and boolean, and a short row
        /// with an error cell, then returns a new stream over the written bytes so reading starts
        /// at position zero.
        /// </summary>
        private static MemoryStream Table(IWorkbook wb)
        {
            ISheet sh = wb.CreateSheet("Товары");
            IRow head = sh.CreateRow(0);
            foreach (string name in new[] { "Товар", "Цена", "Сумма", "Акциз" })
                head.CreateCell(head.Cells.Count).SetCellValue(name);
            IRow row = sh.CreateRow(1);
            row.CreateCell(0).SetCellValue("Хлеб");
            row.CreateCell(1).SetCellValue(45.5);
            // With B2 = 45.5 this must read back as 91.0, so the readers return the computed
            // value, not the formula text.
            row.CreateCell(2).SetCellFormula("B2*2");
            // Expected back as the string "1", not as a bool.
            row.CreateCell(3).SetCellValue(true);
            IRow last = sh.CreateRow(2);
            last.CreateCell(0).SetCellValue("Соль");
            // Columns 1 and 3 of this row are never created.
            last.CreateCell(2).SetCellErrorValue(FormulaError.DIV0.Code);
            var ms = new MemoryStream();
            wb.Write(ms);
            return new MemoryStream(ms.ToArray());
        }

        [Fact]
        public void ExcelTablesReadRowsWithCellValues()
        {
            ArrayList xls = Utility.OpenXLSFile(Table(new HSSFWorkbook()));
            ArrayList xlsx = Utility.OpenXLSXFile(Table(new XSSFWorkbook()));
            foreach (ArrayList t in new[] { xls, xlsx })
            {
                Assert.Equal(3, t.Count);
                Assert.Equal(new object[] { "Товар", "Цена", "Сумма", "Акциз" }, ((ArrayList)t[0]).ToArray());
                Assert.Equal(new object[] { "Хлеб", 45.5, 91.0, "1" }, ((ArrayList)t[1]).ToArray());
                // пустые ячейки до ширины первой строки; ячейка с ошибкой - пустая строка
                Assert.Equal(new object[] { "Соль", "", "", "" }, ((ArrayList)t[2]).ToArray());
            }
        }

        [Fact]
        public void TextTableSplitsOnSemicolonsAndDropsBlankLines()
        {
            // The blank line between the CRLF pairs must vanish, leaving three rows; both CRLF and
            // bare LF end a line, and the trailing semicolon gives an empty last field.
            var ms = new MemoryStream(Encoding.Default.GetBytes("Товар;Цена\r\n\r\nХлеб;45,50\nСоль;\n"));
            ArrayList t = Utility.OpenTextFile(ms);
            Assert.Equal(3, t.Count);
            Assert.Equal(new object[] { "Хлеб", "45,50" }, ((ArrayList)t[1]).ToArray());
            Assert.Equal(new object[] { "Соль", "" }, ((ArrayList)t[2]).ToArray());
        }

        [Fact]
        public void TableLayoutIsRestored()
        {
            using (var dgv = new DataGridView())
            {
                dgv.Columns.Add("a", "A");
                dgv.Columns.Add("b", "B");
                dgv.Rows.Add("1", "2");
                dgv.Columns[0].Width = 120;
                dgv.Columns[1].MinimumWidth = 30;
                dgv.Columns[1].DefaultCellStyle = new DataGridViewCellStyle { Format = "N2" };
                // Layout is saved, then every saved property is changed, so the assertions pass
                // only if loading writes the saved values back.
                Utility.SaveTableLayout(dgv);

                dgv.Columns[0].Width = 50;
                dgv.Columns[1].MinimumWidth = 5;
                dgv.Columns[1].DefaultCellStyle = new DataGridViewCellStyle();
                Utility.LoadTableLayout(dgv);

                Assert.Equal(120, dgv.Columns[0].Width);
                Assert.Equal(30, dgv.Columns[1].MinimumWidth);
                Assert.Equal("N2", dgv.Columns[1].DefaultCellStyle.Format);
                // The format must also reach the existing cell's own style, not only the column
                // default.
                Assert.Equal("N2", dgv.Rows[0].Cells[1].Style.Format);
            }
        }

        [Fact]
        public void PhoneNumberRules()
        {
            // The second argument makes the number required: an empty string passes only when it
            // is false.
            Assert.True("".ValidatePhoneNumber(false));
            Assert.False("".ValidatePhoneNumber(true));
            Assert.True("89161234567".ValidatePhoneNumber(true));
            Assert.True("+7 (916) 123-45-67".ValidatePhoneNumber(true));
            // Ten or twelve digits fail, as does a leading 7 without a plus or a plus before 8.
            Assert.False("8916123456".ValidatePhoneNumber(true));
            Assert.False("8916123456".ValidatePhoneNumber(false));
            Assert.False("891612345678".ValidatePhoneNumber(false));
            Assert.False("79161234567".ValidatePhoneNumber(false));
            Assert.False("+89161234567".ValidatePhoneNumber(false));
            // A bare "+7" counts as empty, so it passes only when optional.
            Assert.True("+7".ValidatePhoneNumber(false));
            Assert.False("+7".ValidatePhoneNumber(true));

            // The plus sign is dropped along with spaces, brackets and dashes.
            Assert.Equal("79161234567", "+7 (916) 123-45-67".RemoveNonNumeric());
            Assert.Equal("+7916", "+7 (916".ValidateUponEditing());
            // A plus found after other characters restarts the result from that plus, so "8+7"
            // gives "+7".
            Assert.Equal("+7", "8+7".ValidateUponEditing());
            Assert.Equal("8916", "8-916".ValidateUponEditing());
        }

        [Fact]
        public void ComboboxItemShowsFourDigitKey()
        {
            var item = new ComboboxItem(7, "ЕНВД");
            // The key 7 is padded to four digits, and ToString joins it to the name with a space.
            Assert.Equal("0007", item.Value);
            Assert.Equal("0007 ЕНВД", item.ToString());
        }
    }
}
