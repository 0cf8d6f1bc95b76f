/*
 * Checks the archive export dialog Fm_GetFNRange from start to finish: the values it shows on
 * opening, each of its three output formats, and its tag parser and the FFDMetadata value
 * formatter on their own. Export is the common path: it opens the dialog, fills the delimiter,
 * locality and folder fields, lets the test override them, clicks OK, requires the completion
 * status and returns the one archive file named after the storage serial. Tests that read
 * Properties.Settings.Default after an export depend on the dialog saving its values there. Only a
 * dialog opened later sees those saved values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace KKM_PrivoNex_Utility.Tests
{
    public class GetFNRangeTests
    {
        /// <summary>
        /// Выгрузка документов 1-3 (или как их изменит edit) в формате format; путь с обратной косой
        /// чертой, как в Windows
        /// </summary>
        private static string Export(Stands st, int format, Action<Fm_GetFNRange> edit = null)
        {
            // The using closes the form even when an assertion below throws, so a failed export
            // does not leave a form open for later tests.
            using (Fm_GetFNRange fm = Ui.Show<Fm_GetFNRange>())
            {
                // format is the combo index; the tests below show 0 giving the binary CRPT file, 1
                // a .csv table and 2 a per-document tag listing.
                Ui.Field<ComboBox>(fm, "CmbFormat").SelectedIndex = format;
                // These defaults are set before edit runs, so a test can still override any of
                // them, as the range test does by emptying the string delimiter.
                Ui.Field<ComboBox>(fm, "CmbFieldDelimiter").Text = ";";
                Ui.Field<ComboBox>(fm, "CmbFractionDelimiter").Text = ",";
                Ui.Field<ComboBox>(fm, "CmbStringDelimiter").Text = "\"";
                Ui.Field<TextBox>(fm, "TxtPunkt").Text = "Москва";
                Ui.Field<TextBox>(fm, "TxtNumOfCitizens").Text = "0";
                // The file is later looked up directly in st.Dir under a name the dialog builds
                // itself, so the dialog must keep only the folder part of this path and must never
                // use "archive" as the file name.
                Ui.Field<TextBox>(fm, "txtSavePath").Text = st.Dir.Replace('/', '\\') + "\\archive";
                edit?.Invoke(fm);
                // OK runs the whole export. The status check right after makes a failure show here
                // rather than as a missing file.
                Ui.Run(Ui.Field<Button>(fm, "btnOK").PerformClick);
                Assert.Equal("Операция завершена", Ui.Field<ToolStripStatusLabel>(fm, "tslProgress").Text);
                // Single fails the test when the export wrote no matching file or more than one.
                return Directory.GetFiles(st.Dir, "Arc_9999078900012345_*").Single();
            }
        }

        [Fact]
        public void OpeningShowsStorageSerialLastDocumentAndSavedSettings()
        {
            using (new Stands())
            {
                // Both settings are stored before the dialog opens, to show that it loads the
                // saved locality into TxtPunkt and takes the .crpt extension from format 0.
                Properties.Settings.Default.SubjectRF = "Тверская область";
                Properties.Settings.Default.LastExportFormat = 0;
                using (Fm_GetFNRange fm = Ui.Show<Fm_GetFNRange>())
                {
                    // The range defaults to the storage's documents 1 to 3.
                    Assert.Equal("1", Ui.Field<TextBox>(fm, "txtStartNumber").Text);
                    Assert.Equal("3", Ui.Field<TextBox>(fm, "txtEndNumber").Text);
                    // The default name joins prefix, serial, first and last number and the
                    // extension: Arc_9999078900012345_1_3.crpt.
                    Assert.Equal("Arc_9999078900012345_1_3.crpt", Ui.Field<TextBox>(fm, "txtSavePath").Text);
                    Assert.Equal("Тверская область", Ui.Field<TextBox>(fm, "TxtPunkt").Text);
                }
            }
        }

        [Fact]
        public void ExportCrptWritesHeaderOffsetsAndDocuments()
        {
            using (var st = new Stands())
            {
                // The layout checked here is a 4-byte ASCII signature, an Int32 document count,
                // then one Int32 offset per document, so with 3 documents the first document
                // starts at 8 + 3 * 4 = 20.
                byte[] file = File.ReadAllBytes(Export(st, 0));
                Assert.Equal("CRPT", Encoding.ASCII.GetString(file, 0, 4));
                Assert.Equal(3, BitConverter.ToInt32(file, 4));
                int first = 8 + 3 * 4;
                // документ: тип, флаги, длина данных, затем TLV как в ФН
                Assert.Equal(0, BitConverter.ToInt32(file, 8));
                Assert.Equal(1, file[first]);
                Assert.Equal(155, BitConverter.ToUInt16(file, first + 2));
                // The second offset 159 is the first document's 4-byte header plus its 155 data
                // bytes.
                Assert.Equal(159, BitConverter.ToInt32(file, 12));
                // first + 159 is therefore the type byte of document 2.
                Assert.Equal(3, file[first + 159]);
                // The UInt16 at first + 4 is the first TLV tag of document 1.
                Assert.Equal(1000, BitConverter.ToUInt16(file, first + 4));
                // The total length 20 + 159 + 156 + 99 means document 2 takes 156 bytes and
                // document 3 takes 99.
                Assert.Equal(first + 159 + 156 + 99, file.Length);
                // A CRPT export stores format 0 as the last used format.
                Assert.Equal(0, Properties.Settings.Default.LastExportFormat);
            }
        }

        [Fact]
        public void ExportCsvTakesTagsOfNestedItemsAndSavesTheDialogValues()
        {
            using (var st = new Stands())
            {
                string[] lines = File.ReadAllLines(Export(st, 1), Encoding.GetEncoding(1251));
                // One header line plus one line per document, 1 to 3.
                Assert.Equal(4, lines.Length);
                Assert.StartsWith("Товарная группа;Субъект РФ;", lines[0]);
                // чек 2: второй предмет расчёта заменяет первый; ИНН остаётся от документа 1
                Assert.Equal("\"Спички\";\"Москва\";\"г. Москва, ул. Тверская, д. 1\";0;\"ООО \"\"Ромашка\"\"\";7701234567;\"Иванова А. А.\";\"4600439\";\"Спички\";\"производитель\";0;2,50;1,500;[1105]", lines[2]);
                Assert.StartsWith("\"Хлеб\";", lines[3]);
                // Only a fragment of document 3 is checked: its sum 45,00 followed by 1.
                Assert.Contains(";45,00;1;", lines[3]);

                // SubjectRF now holds the TxtPunkt text typed in Export, so the export stores the
                // dialog values.
                Assert.Equal("Москва", Properties.Settings.Default.SubjectRF);
                Assert.Equal(1, Properties.Settings.Default.LastExportFormat);
                // A dialog opened after the export starts with the stored CSV format selected.
                using (Fm_GetFNRange fm = Ui.Show<Fm_GetFNRange>())
                    Assert.Equal(1, Ui.Field<ComboBox>(fm, "CmbFormat").SelectedIndex);
            }
        }

        [Fact]
        public void ExportTxtListsEachDocumentsTags()
        {
            using (var st = new Stands())
            {
                string text = File.ReadAllText(Export(st, 2), Encoding.GetEncoding(1251));
                // Each document starts with a "--- Док n ---" line, and its tags follow as "tag :
                // value".
                Assert.Contains("--- Док 1 ---", text);
                // ограничитель строк удваивается и здесь
                Assert.Contains("1048 : ООО \"\"Ромашка\"\"", text);
                Assert.Contains("1030 : Спички", text);
                Assert.Contains("--- Док 3", text);
                Assert.Contains("1030 : Хлеб", text);
            }
        }

        [Fact]
        public void EditedRangeKeepsTheFolderAndEmptyBoxesDoNotStopTheExport()
        {
            using (var st = new Stands())
            {
                // The stored 5000 lets the test see that an empty TxtNumOfCitizens leaves the
                // saved value alone rather than stopping the export.
                Properties.Settings.Default.NumOfCitizens = 5000;
                // edit runs after Export's defaults, so these values win.
                string file = Export(st, 1, fm =>
                {
                    Ui.Field<TextBox>(fm, "txtStartNumber").Text = "2";
                    Ui.Field<ComboBox>(fm, "CmbStringDelimiter").Text = "";
                    Ui.Field<TextBox>(fm, "TxtNumOfCitizens").Text = "";
                });
                // Starting at 2 changes only the numbers in the file name. The file still lands in
                // st.Dir.
                Assert.Equal("Arc_9999078900012345_2_3.csv", Path.GetFileName(file));
                string[] lines = File.ReadAllLines(file, Encoding.GetEncoding(1251));
                // One header line plus documents 2 and 3.
                Assert.Equal(3, lines.Length);
                // With no string delimiter, text is written without quotes. Because document 1 is
                // not exported, the address that document 2 took from it in the full export is
                // missing and shows as [1009], followed by an empty field.
                Assert.StartsWith("Спички;Москва;[1009];;", lines[1]);
                // The empty box did not overwrite the stored value.
                Assert.Equal(5000u, Properties.Settings.Default.NumOfCitizens);
            }
        }

        [Fact]
        public void PortFailureEndsInTheStatusLine()
        {
            // No Stands scope is used here, so opening the dialog tries this nonexistent port.
            Properties.Settings.Default.PortName = "/tmp/kkm-no-such-port";
            using (Fm_GetFNRange fm = Ui.Show<Fm_GetFNRange>())
            {
                // The port failure is reported in the status line, not thrown out of the dialog.
                Assert.StartsWith("Не удалось открыть порт", Ui.Field<ToolStripStatusLabel>(fm, "tslProgress").Text);
                // OK stays disabled, so an export cannot start without a working port.
                Assert.False(Ui.Field<Button>(fm, "btnOK").Enabled);
            }
        }

        [Fact]
        public void TagParserKeepsUnknownTagsAndStopsAtTagZero()
        {
            // The form is only constructed, never shown, because just its private parser is
            // called.
            using (var fm = new Fm_GetFNRange())
            {
                Ui.Field<ComboBox>(fm, "CmbFractionDelimiter").Text = ",";
                // Parsing starts at offset 4, skipping the leading 1,0,0,0. Each entry is a 2-byte
                // little-endian tag, a 2-byte little-endian length and the value: 0x0426 = 1062
                // with the single byte 7, then 0x0539 = 1337 with two bytes, then tag 0.
                byte[] blk = { 1, 0, 0, 0, 0x26, 0x04, 1, 0, 7, 0x39, 0x05, 2, 0, 0xAA, 0xBB, 0, 0, 0, 0, 0x26, 0x04, 1, 0, 9 };
                var d = (Dictionary<ushort, string>)Ui.Call(fm, "FelixDataBlockToDict", blk, 4);
                // The unknown tag 1337 is kept with a fixed text instead of being dropped. Tag 0
                // ends parsing, so the final 1062 entry with value 9 never replaces 7.
                Assert.Equal(new Dictionary<ushort, string> { { 1062, "7" }, { 1337, "Неизвестный тег" } }, d);
            }
        }

        private static string AsString(ETagType type, params byte[] val)
        {
            // Wraps the whole array as one value of the given type, with "," as the decimal
            // separator.
            return new FFDMetadata(1, "", type, 0, "") { DecimalSeparator = ',' }.AsString(val, 0, val.Length);
        }

        [Fact]
        public void AsStringConvertsNumbers()
        {
            Assert.Equal("200", AsString(ETagType.UInt8, 200));
            // Integers are little-endian: 0x34, 0x12 is 0x1234 = 4660. All 0xFF as UInt32 stays
            // unsigned, giving 4294967295.
            Assert.Equal("4660", AsString(ETagType.UInt16, 0x34, 0x12));
            Assert.Equal("4294967295", AsString(ETagType.UInt32, 0xFF, 0xFF, 0xFF, 0xFF));
            // VLN carries two implied decimals: 0x2710 = 10000 gives 100,00.
            Assert.Equal("100,00", AsString(ETagType.VLN, 0x10, 0x27));
            // In FVLN the first byte is the decimal count: 2 with 0x3039 = 12345 gives 123,45.
            Assert.Equal("123,45", AsString(ETagType.FVLN, 2, 0x39, 0x30));
            // A decimal count of 0 gives the integer with no separator, and a zero mantissa gives
            // "0".
            Assert.Equal("12345", AsString(ETagType.FVLN, 0, 0x39, 0x30));
            Assert.Equal("0", AsString(ETagType.FVLN, 0, 0));
            // Bitfields print as binary digits without leading zeros: 0x05 gives 101.
            Assert.Equal("101", AsString(ETagType.Bitfield, 0x05));
            // UNIXTime seconds are converted from UTC to local time before formatting. The
            // expected text is built the same way, so the check holds in any time zone.
            Assert.Equal(new DateTime(2025, 12, 15, 9, 0, 0, DateTimeKind.Utc).ToLocalTime().ToString("dd/MM/yyyy HH:mm:ss.fff"),
                AsString(ETagType.UNIXTime, BitConverter.GetBytes(1765789200)));
        }

        [Fact]
        public void AsStringConvertsTextBytesAndBarcodes()
        {
            // String values are decoded from code page 866.
            Assert.Equal("Чек", AsString(ETagType.String, Encoding.GetEncoding(866).GetBytes("Чек")));
            // ByteArray prints uppercase hex with no spaces.
            Assert.Equal("0AFF", AsString(ETagType.ByteArray, 0x0A, 0xFF));
            // STLV prints each byte followed by a space, the last one included.
            Assert.Equal("0A FF ", AsString(ETagType.STLV, 0x0A, 0xFF));
            // The first two barcode bytes choose the coding. Two zero bytes give the
            // unrecognised-code text.
            Assert.Equal("Код товара, который не распознан", AsString(ETagType.Barcode, 0, 0));
            // The bytes after the coding pair are read big-endian: 0x46 0x32 0x77 = 4600439.
            Assert.Equal("4600439", AsString(ETagType.Barcode, 0x45, 0x0D, 0x46, 0x32, 0x77));
            // Here six bytes 0,0,0,0,1,2 give 0x0102 = 258; the trailing 0xEE is not part of the
            // number.
            Assert.Equal("258", AsString(ETagType.Barcode, 0x44, 0x4D, 0, 0, 0, 0, 1, 2, 0xEE));
            // This coding keeps its bytes as ASCII text.
            Assert.Equal("AB12", AsString(ETagType.Barcode, 0x52, 0x46, (byte)'A', (byte)'B', (byte)'1', (byte)'2'));
            // An unknown coding pair returns a text rather than throwing.
            Assert.Equal("Неизвестный тип кодирования товара", AsString(ETagType.Barcode, 1, 1, 5));
            // A type value outside the enum throws EFFDParsingException.
            Assert.Throws<EFFDParsingException>(() => AsString((ETagType)99, 1));
            // This 11-byte barcode input also throws EFFDParsingException.
            Assert.Throws<EFFDParsingException>(() => AsString(ETagType.Barcode, 0x45, 0x08, 1, 2, 3, 4, 5, 6, 7, 8, 9));
        }
    }
}
