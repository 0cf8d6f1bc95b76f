/*
 * Tests Fm_ReadMT, the form that reads the storage's notices into a report file with a header and
 * a CRC and then deletes them from the storage. It also checks that reading is refused outside
 * autonomous mode, that reading stops at the first missing notice number, and that a receipts file
 * is written back to the storage in parts. Registered runs first in each Stands scope, because the
 * form shows and writes the registration number. Data makes a changed copy of the device data JSON
 * so a test can start a Stands scope with other contents.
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
    public class ReadMTTests
    {
        private static void Registered()
        {
            // One array of six null entries is passed for all three list arguments.
            string[] six = new string[6];
            Assert.True(Program.Command_Registration("0000000001012345", "7701234567", "", six, six, six));
        }

        [Fact]
        public void ReadWritesHeaderAndNoticesWithCrcThenDeletesThem()
        {
            using (var st = new Stands())
            {
                Registered();
                string report = Path.Combine(st.Dir, "mt.bin");
                // Storing the report name first makes the form offer it as the destination.
                Properties.Settings.Default.LastMTReportName = report;
                using (Fm_ReadMT fm = Ui.Show<Fm_ReadMT>())
                {
                    Assert.Equal("9999078900012345", Ui.Field<TextBox>(fm, "TxtFNNum").Text);
                    Assert.Equal("0000000001012345", Ui.Field<TextBox>(fm, "TxtRNM").Text);
                    Assert.Equal(report, Ui.Field<TextBox>(fm, "TxtDestFile").Text);

                    Ui.Run(Ui.Field<Button>(fm, "BtnStartRead").PerformClick);
                    Assert.Equal("Готово", Ui.Field<Label>(fm, "LblProgress").Text);
                    byte[] file = File.ReadAllBytes(report);

                    // The header starts with UTF-8 title text.
                    Assert.StartsWith("Отчет о реализации маркированного т", Encoding.UTF8.GetString(file, 0, 66));
                    // From offset 322 come the registration number padded to 20 characters, then
                    // the 16-character serial at 342 and one byte 0x12 at 358.
                    Assert.Equal("00000000010123450000", Encoding.ASCII.GetString(file, 322, 20));
                    Assert.Equal("9999078900012345", Encoding.ASCII.GetString(file, 342, 16));
                    Assert.Equal(0x12, file[358]);
                    // Then three UInt32 values follow: 101, 103 and the notice count 2, ending at
                    // offset 371, where the 4-byte CRC sits before the notices at 375.
                    Assert.Equal(101u, BitConverter.ToUInt32(file, 359));
                    Assert.Equal(103u, BitConverter.ToUInt32(file, 363));
                    Assert.Equal(2u, BitConverter.ToUInt32(file, 367));
                    // уведомления 101 (56 байт) и 102 (93 байта), в каждом размер по смещению 3
                    Assert.Equal(375 + 56 + 93, file.Length);
                    Assert.Equal(56, BitConverter.ToUInt16(file, 375 + 3));
                    Assert.Equal(93, BitConverter.ToUInt16(file, 375 + 56 + 3));

                    // CRC: заголовок, затем каждый ответ на 0xd4 и 0xd5 в порядке получения
                    byte[] d4a = { 0, 56, 0, 101, 0, 0, 0 }, d4b = { 0, 93, 0, 102, 0, 0, 0 };
                    // The CRC covers the 371 header bytes, then each answer followed by its
                    // notice. It skips its own 4 bytes at 371.
                    byte[] all = file.Take(371).Concat(d4a).Concat(file.Skip(375).Take(56))
                        .Concat(d4b).Concat(file.Skip(375 + 56)).ToArray();
                    Program.CRC_BeginCalc();
                    Assert.Equal(Program.Calculate(all, all.Length), file.Skip(371).Take(4).ToArray());

                    // уведомления удалены из ФН: второе считывание их не находит
                    Ui.Run(Ui.Field<Button>(fm, "BtnStartRead").PerformClick);
                    Assert.Equal("Готово", Ui.Field<Label>(fm, "LblProgress").Text);
                    // The second read finds nothing, so the file holds only the header with a
                    // count of 0.
                    Assert.Equal(375, new FileInfo(report).Length);
                    Assert.Equal(0u, BitConverter.ToUInt32(File.ReadAllBytes(report), 367));
                }
            }
        }

        /// <summary>
        /// Данные ФН из stubs/kkm.json, изменённые change
        /// </summary>
        private static string Data(Action<JObject> change)
        {
            // Parses the JSON, applies change, and writes it to a new temp file whose path is
            // passed to Stands.
            JObject data = JObject.Parse(File.ReadAllText(Stands.Root + "/stubs/kkm.json"));
            change(data);
            string path = Path.Combine(Path.GetTempPath(), "kkm-data-" + Guid.NewGuid() + ".json");
            File.WriteAllText(path, data.ToString());
            return path;
        }

        private static string Read(Fm_ReadMT fm)
        {
            // Clicks start and returns the progress text the form shows afterwards.
            Ui.Run(Ui.Field<Button>(fm, "BtnStartRead").PerformClick);
            return Ui.Field<Label>(fm, "LblProgress").Text;
        }

        [Fact]
        public void RegisterNotInAutonomousModeIsRefused()
        {
            // регистрация без тега 1002 (автономный режим)
            using (var st = new Stands(Data(d => d["documents"][0]["tags"].First(t => (int)t[0] == 1002).Remove())))
            {
                Registered();
                Properties.Settings.Default.LastMTReportName = Path.Combine(st.Dir, "mt.bin");
                using (Fm_ReadMT fm = Ui.Show<Fm_ReadMT>())
                    Assert.Equal("ККМ не находится в автономном режиме", Read(fm));
            }
        }

        [Fact]
        public void NoticesNotReadInFullStayInTheStorage()
        {
            // 101 - 65 байт, его последняя часть - 1 байт; 103 нет, и чтение на нём кончается
            string data = Data(d => d["notices"] = new JArray(
                JObject.Parse("{'number': 101, 'tags': [[2101, 's', '" + new string('7', 56) + "']]}"),
                JObject.Parse("{'number': 102, 'tags': [[2108, 'u8', 0]]}"),
                JObject.Parse("{'number': 104, 'tags': [[2108, 'u8', 1]]}")));
            using (var st = new Stands(data))
            {
                Registered();
                string report = Path.Combine(st.Dir, "mt.bin");
                Properties.Settings.Default.LastMTReportName = report;
                using (Fm_ReadMT fm = Ui.Show<Fm_ReadMT>())
                {
                    Assert.Equal("Готово", Read(fm));
                    // Notice 101 takes 65 bytes and 102 takes 10. The gap at 103 stops the read,
                    // so 104 is not included.
                    Assert.Equal(375 + 65 + 10, new FileInfo(report).Length);
                    // 104 не считано и не удалено
                    Assert.Equal("Готово", Read(fm));
                    // On the next read 104 is the first notice number in the header, and the file
                    // holds its 10 bytes.
                    Assert.Equal(104u, BitConverter.ToUInt32(File.ReadAllBytes(report), 359));
                    Assert.Equal(375 + 10, new FileInfo(report).Length);
                }
            }
        }

        [Fact]
        public void ReceiptsFileReachesTheStorageInParts()
        {
            using (var st = new Stands())
            {
                Registered();
                // 150 bytes holding the values 0 to 149.
                byte[] receipts = Enumerable.Range(0, 150).Select(i => (byte)i).ToArray();
                string path = Path.Combine(st.Dir, "receipts.bin");
                File.WriteAllBytes(path, receipts);
                using (Fm_ReadMT fm = Ui.Show<Fm_ReadMT>())
                {
                    // The second tab holds the receipts file and the write button.
                    Ui.Field<TabControl>(fm, "tc").SelectedIndex = 1;
                    Ui.Field<TextBox>(fm, "TxtConfirmFile").Text = path;
                    Ui.Run(Ui.Field<Button>(fm, "BtnStartWrite").PerformClick);
                    Assert.Equal("Готово", Ui.Field<Label>(fm, "LblProgress").Text);
                    // The 150 bytes go to the storage in three parts, and the progress bar ends at
                    // 3.
                    Assert.Equal(3, Ui.Field<ProgressBar>(fm, "pb").Value);
                    // The storage received exactly these bytes, shown as lowercase hex.
                    Assert.Equal(BitConverter.ToString(receipts).Replace("-", "").ToLower(), File.ReadAllText(st.ReceiptsFile).Trim());

                    Ui.Field<TextBox>(fm, "TxtConfirmFile").Text = path + ".missing";
                    Ui.Run(Ui.Field<Button>(fm, "BtnStartWrite").PerformClick);
                    // A missing file is reported in the progress label by name instead of being
                    // thrown.
                    Assert.Contains("receipts.bin.missing", Ui.Field<Label>(fm, "LblProgress").Text);
                }
            }
        }
    }
}
