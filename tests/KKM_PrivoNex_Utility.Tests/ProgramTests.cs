/*
 * Calls the static Program command layer directly. It checks a settings write and its read-back, a
 * device error answer, a timeout, a port that cannot open, and the running CRC helpers. After
 * SendCommand the outcome is read from the shared static fields pr_Error, ErrorCode and ReadData,
 * so each check must come right after the call it belongs to.
 */
using System;
using System.Linq;
using System.Text;
using Xunit;

namespace KKM_PrivoNex_Utility.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void CommandAndAnswerRoundTrip()
        {
            using (new Stands())
            {
                // The write returns true and shows one confirmation.
                Ui.Run(() => Assert.True(Program.Command_OFD_OISM_Prog("oism.example.ru", "21301")));
                Assert.Equal(new[] { "Настройки сервера ОИСМ записаны" }, Ui.Messages);

                // Reading back expects a 41-byte answer. In it the address sits zero-padded in 24
                // bytes from offset 7, and the port in 10 bytes from offset 31.
                Program.SendCommand(0, 0x14, 5, null, 3000, 41);
                Assert.False(Program.pr_Error);
                Assert.Equal(41, Program.ReadData.Length);
                Assert.Equal("oism.example.ru", Encoding.ASCII.GetString(Program.ReadData, 7, 24).TrimEnd('\0'));
                Assert.Equal("21301", Encoding.ASCII.GetString(Program.ReadData, 31, 10).TrimEnd('\0'));

                // ответ ФН - без заголовка кадра ККМ, код результата первым
                Program.SendCommand((byte)Program.CommMode.NEED_RESPONSE, 31, 0, new byte[] { 0x30 }, 3000, 0x10);
                // The result code 0 comes first. The 16-character serial starts at offset 11,
                // followed by the UInt32 value 3 at offset 27.
                Assert.Equal(0, Program.ReadData[0]);
                Assert.Equal("9999078900012345", Encoding.ASCII.GetString(Program.ReadData, 11, 16));
                Assert.Equal(3u, BitConverter.ToUInt32(Program.ReadData, 27));
            }
        }

        [Fact]
        public void ErrorAnswerSetsErrorAndTellsTheUser()
        {
            using (new Stands())
            {
                // The device answers with error 9: pr_Error is set, ReadData holds only that code,
                // and one matching message is shown.
                Ui.Run(() => Program.SendCommand(0, 0x14, 9, null, 3000, 7));
                Assert.True(Program.pr_Error);
                Assert.Equal(0x09, Program.ErrorCode);
                Assert.Equal(new byte[] { 0x09 }, Program.ReadData);
                Assert.Equal(new[] { "Некорректные параметры команды" }, Ui.Messages);
            }
        }

        [Fact]
        public void NoAnswerWithinTimeout()
        {
            // With register: false the test expects no answer at all.
            using (new Stands(register: false))
            {
                DateTime start = DateTime.Now;
                Ui.Run(() => Program.SendCommand(0, 24, 0, null, 500, 55));
                // The elapsed time must be close to the 500 ms timeout. The 450 to 2500 ms window
                // leaves room for a slow machine.
                Assert.InRange((DateTime.Now - start).TotalMilliseconds, 450, 2500);
                Assert.True(Program.pr_Error);
                // On a timeout ReadData holds the single byte MESSAGE_NET_OTVETA.
                Assert.Equal(new byte[] { (byte)Program.EMessages.MESSAGE_NET_OTVETA }, Program.ReadData);
                Assert.Equal(new[] { "Нет ответа от ККМ" }, Ui.Messages);
            }
        }

        [Fact]
        public void PortThatCannotOpen()
        {
            Properties.Settings.Default.PortName = "/tmp/kkm-no-such-port";
            // Outside a form, a port that cannot open is thrown as EKKMException whose message
            // names the port.
            var ex = Assert.Throws<EKKMException>(() => Program.SendCommand(0, 24, 0, null, 500, 55));
            Assert.StartsWith("Не удалось открыть порт /tmp/kkm-no-such-port", ex.Message);
        }

        [Fact]
        public void CrcIsRunningCrc32OverHeaderAndAnswers()
        {
            // "123456789" is the standard CRC-32 check string, and its check value is 0xCBF43926.
            byte[] check = Encoding.ASCII.GetBytes("123456789");
            Program.CRC_BeginCalc();
            Assert.Equal(BitConverter.GetBytes(0xCBF43926u), Program.Calculate(check, 9));
            // CRC_Final returns the same running value without adding data.
            Assert.Equal(BitConverter.GetBytes(0xCBF43926u), Program.CRC_Final());

            // Calculate добавляет к уже подсчитанному; только первые n байтов
            Program.CRC_BeginCalc();
            Program.Calculate(check, 4);
            // Four bytes plus five more give the same result as nine at once. The extra 0xFF past
            // the count of 5 is ignored.
            Assert.Equal(BitConverter.GetBytes(0xCBF43926u), Program.Calculate(check.Skip(4).Concat(new byte[] { 0xFF }).ToArray(), 5));
            Program.CRC_BeginCalc();
            // CRC_Final right after CRC_BeginCalc gives 0.
            Assert.Equal(BitConverter.GetBytes(0u), Program.CRC_Final());
        }
    }
}
