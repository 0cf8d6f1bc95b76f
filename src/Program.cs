/*
 * Starts the launcher window and holds the static state its forms share: the registration bytes,
 * the result of the last device command and a running CRC-32. Every exchange goes through
 * SendCommand, which frames a command, writes it to one cached serial port, reads the whole reply
 * within a time limit and leaves either ReadData, or pr_Error with ErrorCode, for the caller to
 * check. The Command_* methods pack text into fixed-width code page 866 fields and write them to
 * numbered device buffers through WriteBlock, stopping at the first failure. For a CRC, call
 * CRC_BeginCalc and set pr_CRC; each successful reply is then added until the flag is cleared.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace KKM_PrivoNex_Utility
{
    /// <summary>
    /// Точка входа, общее состояние форм и обмен с ККМ через последовательный порт
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Режимы обмена: передаются на месте числа байтов команды
        /// </summary>
        public enum CommMode : byte
        {
            /// <summary>
            /// Only the numeric value is used: GetFNNumbers passes NEED_RESPONSE as the count, so
            /// exactly one data byte is sent.
            /// </summary>
            NEED_RESPONSE = 1,
            OPEN_PORT = 4
        }

        /// <summary>
        /// Собственные коды ошибок программы (вне кодов ФН)
        /// </summary>
        public enum EMessages : byte
        {
            /// <summary>
            /// Both codes lie above 0x20, the highest device code FNErrorString names, so SetError
            /// reports them through the same byte and text lookup.
            /// </summary>
            MESSAGE_NET_OTVETA = 0xF0,
            MESSAGE_NEOJIDAEM_OTVETA = 0xF1
        }

        //      Регистрационные данные, общие для форм
        public static int SN_BYTE_RESULT;
        /// <summary>
        /// Set by the registration dialogs and sent by Command_Registration as the eight bytes of
        /// device buffer 1, in the order SN, PP1 to PP4, PR, PR1, AG; only the low byte of each
        /// value reaches the device.
        /// </summary>
        public static int PP_BYTE_RESULT1;
        public static int PP_BYTE_RESULT2;
        public static int PP_BYTE_RESULT3;
        public static int PP_BYTE_RESULT4;
        public static int PR_BYTE_RESULT;
        public static int PR_BYTE_RESULT1;
        public static int AG_BYTE_RESULT;
        /// <summary>
        /// Названия выбранных систем налогообложения
        /// </summary>
        public static string TextBuf = "";

        //      Результат последней команды
        public static int ErrorCode;
        /// <summary>
        /// Set together with ErrorCode by SetError and cleared at the start of every SendCommand,
        /// so callers read it right after their own call.
        /// </summary>
        public static bool pr_Error;
        /// <summary>
        /// Empty after an exchange that threw, a single error-code byte after a reported error,
        /// otherwise the reply without its checksum byte.
        /// </summary>
        public static byte[] ReadData = new byte[0];
        /// <summary>
        /// Пока флаг установлен, каждый полученный ответ добавляется в текущую CRC
        /// </summary>
        public static bool pr_CRC;

        /// <summary>
        /// Команда 31 передаёт данные ФН: ReadData - ответ ФН без заголовка кадра
        /// </summary>
        public const byte FN_COMMAND = 31;
        private const byte STX = 0x02;
        /// <summary>
        /// STX, two length bytes, command, two subcommand bytes and the status byte: the 7 bytes
        /// before the data in both directions.
        /// </summary>
        private const int HEADER_LEN = 7;

        /// <summary>
        /// Stays open between commands and is reused while the configured port name is unchanged;
        /// only OpenPort and ClosePort replace it.
        /// </summary>
        private static SerialPort m_port;
        /// <summary>
        /// Running CRC-32 register; only CRC_BeginCalc resets it, so two calculations must not
        /// interleave.
        /// </summary>
        private static uint m_crc;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Fm_Main());
            // Runs after the main window closes, so settings changed in any form are written once
            // at exit.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Отправляет команду ККМ и ждёт ответ.
        /// Кадр в обе стороны: STX, длина данных (2 байта), команда, подкоманда (2 байта),
        /// статус, данные, XOR всех байтов после STX.
        /// </summary>
        /// <param name="count">Число байтов data, которые нужно передать</param>
        /// <param name="answerLength">Ожидаемая длина ответа; ответ читается целиком по длине из кадра</param>
        public static void SendCommand(byte count, byte cmd, int sub, byte[] data, int timeout, uint answerLength)
        {
            // The previous result is cleared first, so a throw below leaves no data from an
            // earlier command.
            pr_Error = false;
            ReadData = new byte[0];

            // Header, data and one checksum byte: with count 1, as in GetFNNumbers, the frame is 7
            // + 1 + 1 = 9 bytes.
            byte[] frame = new byte[HEADER_LEN + count + 1];
            frame[0] = STX;
            // Only the low length byte is written; frame[2] and the status byte frame[6] stay zero
            // from the allocation, so one command carries at most 255 data bytes.
            frame[1] = count;
            frame[3] = cmd;
            // Subcommand goes low byte first: sub 0x0102 becomes the bytes 0x02, 0x01.
            frame[4] = (byte)sub;
            frame[5] = (byte)(sub >> 8);
            if (count > 0)
                Array.Copy(data, 0, frame, HEADER_LEN, count);
            // The checksum covers index 1 up to the byte before it, the same range used to check
            // the reply below.
            frame[frame.Length - 1] = Checksum(frame, frame.Length - 1);

            // Opened outside the try: a port that cannot be opened throws its own EKKMException,
            // without the close-and-rethrow below.
            SerialPort port = OpenPort();
            byte[] answer;
            try
            {
                // Drops bytes left from an earlier exchange so they are not read as the start of
                // this reply.
                port.DiscardInBuffer();
                port.Write(frame, 0, frame.Length);
                answer = ReadAnswer(port, timeout);
            }
            catch (Exception ex)
            {
                // Closing drops the cached port, so the next command opens it again instead of
                // reusing it.
                ClosePort();
                throw new EKKMException("Ошибка обмена через порт " + port.PortName + ": " + ex.Message, ex);
            }

            // Checked in this order: no reply, then a frame failing the STX, echoed command or
            // checksum test, then a non-zero status byte; each path ends in SetError with ReadData
            // holding the one-byte code.
            if (answer == null)
                SetError((byte)EMessages.MESSAGE_NET_OTVETA);
            else if (answer[0] != STX || answer[3] != cmd || Checksum(answer, answer.Length - 1) != answer[answer.Length - 1])
                SetError((byte)EMessages.MESSAGE_NEOJIDAEM_OTVETA);
            else if (answer[6] != 0)
                SetError(answer[6]);
            else
            {
                // Ответ ККМ - заголовок и данные, ответ ФН - только данные
                int from = cmd == FN_COMMAND ? HEADER_LEN : 0;
                // The trailing checksum is always dropped; for a 39-byte FN reply from is 7 and
                // ReadData holds bytes 7 to 37, 31 bytes, while other commands keep the 7 header
                // bytes, which is why GetFNNumbers reads the register number at offset 7.
                ReadData = answer.Skip(from).Take(answer.Length - 1 - from).ToArray();
                // Only successful replies enter the CRC, and only their ReadData part.
                if (pr_CRC)
                    Calculate(ReadData, ReadData.Length);
            }
        }

        private static SerialPort OpenPort()
        {
            string name = Properties.Settings.Default.PortName;
            // The cached port is reused only while it is open and the setting still names it; a
            // changed PortName closes the old port first.
            if (m_port != null && m_port.IsOpen && m_port.PortName == name)
                return m_port;
            ClosePort();
            // Fixed line settings: 115200 baud, 8 data bits, no parity, one stop bit.
            m_port = new SerialPort(name, 115200, Parity.None, 8, StopBits.One);
            try
            {
                m_port.Open();
            }
            catch (Exception ex)
            {
                // Nothing is cached on failure, so the next command tries to open the port again.
                m_port = null;
                throw new EKKMException("Не удалось открыть порт " + name + ": " + ex.Message, ex);
            }
            return m_port;
        }

        private static void ClosePort()
        {
            if (m_port != null && m_port.IsOpen)
                m_port.Close();
            m_port = null;
        }

        /// <summary>
        /// Читает кадр ответа целиком; null, если он не пришёл за timeout мс
        /// </summary>
        private static byte[] ReadAnswer(SerialPort port, int timeout)
        {
            // One stopwatch for the whole frame: the timeout bounds the total wait, not each read.
            Stopwatch sw = Stopwatch.StartNew();
            byte[] answer = new byte[HEADER_LEN];
            int have = 0;
            while (have < answer.Length)
            {
                // Remaining time: with timeout 3000 and 2900 ms gone, the next read waits at most
                // 100 ms.
                int left = timeout - (int)sw.ElapsedMilliseconds;
                if (left <= 0)
                    return null;
                port.ReadTimeout = left;
                try
                {
                    // A read may return fewer bytes than asked for, so the loop keeps filling from
                    // the current count.
                    have += port.Read(answer, have, answer.Length - have);
                }
                catch (TimeoutException)
                {
                    return null;
                }
                // Reads are capped at the array size, so the count reaches exactly 7 once; the
                // array then grows to header + little-endian data length + checksum, e.g. length
                // bytes 0x18, 0x00 give 7 + 24 + 1 = 32 bytes.
                if (have == HEADER_LEN)
                    Array.Resize(ref answer, HEADER_LEN + (answer[1] | answer[2] << 8) + 1);
            }
            return answer;
        }

        private static byte Checksum(byte[] frame, int length)
        {
            byte cs = 0;
            // Starts at index 1, leaving STX out, and stops before length, so passing the index of
            // the checksum byte excludes it.
            for (int i = 1; i < length; i++)
                cs ^= frame[i];
            return cs;
        }

        /// <summary>
        /// Ошибка команды: пользователь видит её текст, ReadData[0] - её код
        /// </summary>
        private static void SetError(byte code)
        {
            // Every reported error also shows a message box, including errors inside GetFNNumbers
            // and the Command_* methods.
            pr_Error = true;
            ErrorCode = code;
            ReadData = new byte[] { code };
            MessageBox.Show(FNErrorString(code), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Текст кода ответа ФН или собственного кода программы
        /// </summary>
        public static string FNErrorString(byte code)
        {
            // Device codes and the program's own 0xF0 and 0xF1 share one switch; any other byte is
            // shown by its hex value, e.g. 0x06 gives "Ошибка ФН, код 0x06".
            switch (code)
            {
                case 0x00: return "Нет ошибок";
                case 0x01: return "Неизвестная команда, неверный формат посылки или неизвестные параметры";
                case 0x02: return "Неверное состояние ФН";
                case 0x03: return "Отказ ФН";
                case 0x04: return "Отказ КС";
                case 0x05: return "Параметры команды не соответствуют сроку жизни ФН";
                case 0x07: return "Неверные дата и/или время";
                case 0x08: return "Нет запрошенных данных";
                case 0x09: return "Некорректные параметры команды";
                case 0x10: return "Превышение размеров TLV данных";
                case 0x11: return "Нет транспортного соединения";
                case 0x12: return "Исчерпан ресурс КС";
                case 0x14: return "Исчерпан ресурс хранения";
                case 0x15: return "Исчерпан ресурс ожидания передачи сообщения";
                case 0x16: return "Продолжительность смены более 24 часов";
                case 0x17: return "Неверная разница во времени между двумя операциями";
                case 0x20: return "Сообщение от ОФД не может быть принято";
                case (byte)EMessages.MESSAGE_NET_OTVETA: return "Нет ответа от ККМ";
                case (byte)EMessages.MESSAGE_NEOJIDAEM_OTVETA: return "Неожиданный ответ от ККМ";
                default: return string.Format("Ошибка ФН, код 0x{0:X2}", code);
            }
        }

        //      Подсчёт CRC-32 файла отчёта
        public static void CRC_BeginCalc()
        {
            // Start value of the standard reflected CRC-32.
            m_crc = 0xFFFFFFFF;
        }

        /// <summary>
        /// Добавляет первые n байтов buf в текущую CRC и возвращает её (4 байта, младший первым)
        /// </summary>
        public static byte[] Calculate(byte[] buf, int n)
        {
            // Reflected CRC-32 with polynomial 0xEDB88320, shifting out one bit per step, low bit
            // first.
            for (int i = 0; i < n; i++)
            {
                m_crc ^= buf[i];
                for (int k = 0; k < 8; k++)
                    m_crc = (m_crc & 1) != 0 ? (m_crc >> 1) ^ 0xEDB88320 : m_crc >> 1;
            }
            return CRC_Final();
        }

        public static byte[] CRC_Final()
        {
            // Only the returned copy is inverted, so more data can be added after an intermediate
            // result.
            return BitConverter.GetBytes(~m_crc);
        }

        /// <summary>
        /// Номер ФН, регистрационный номер ККТ и номер последнего ФД
        /// </summary>
        public static bool GetFNNumbers(out string FSSerial, out string RegNum, out uint DocNum)
        {
            FSSerial = "";
            RegNum = "";
            DocNum = 0;
            try
            {
                // Sends the single data byte 0x30 through command 31; a usable reply needs 31 data
                // bytes.
                SendCommand((byte)CommMode.NEED_RESPONSE, FN_COMMAND, 0, new byte[] { 0x30 }, Properties.Settings.Default.Timeout, 31);
                if (pr_Error || ReadData.Length < 31)
                    return false;
                // 16 ASCII bytes at offsets 11 to 26 give the FN number, and the 4 bytes at 27 to
                // 30 give the document number in machine byte order.
                FSSerial = Encoding.ASCII.GetString(ReadData, 11, 16);
                DocNum = BitConverter.ToUInt32(ReadData, 27);

                // Command 24 with no data reads buffer 0, the block Command_Registration writes
                // first; ReadData keeps its 7-byte header here, so the 16-byte number field starts
                // at offset 7.
                SendCommand(0, 24, 0, null, Properties.Settings.Default.Timeout, 55);
                if (pr_Error)
                    return false;
                // Removes the zero padding that Field writes.
                RegNum = Encoding.GetEncoding(866).GetString(ReadData, 7, 16).Replace("\0", "");
                return true;
            }
            catch (EKKMException)
            {
                // Port failures end with false and no message; device errors were already shown by
                // SetError.
                return false;
            }
        }

        /// <summary>
        /// Текст в кодировке 866, дополненный нулями до длины поля
        /// </summary>
        private static byte[] Field(string text, int length)
        {
            // The field always has exactly length bytes: longer text is cut at length bytes, one
            // per character in code page 866, while shorter text and null are padded with zeros.
            byte[] field = new byte[length];
            byte[] bytes = Encoding.GetEncoding(866).GetBytes(text ?? "");
            Array.Copy(bytes, field, Math.Min(bytes.Length, length));
            return field;
        }

        /// <summary>
        /// Запись в буфер ККМ: смещение в буфере, затем поля подряд
        /// </summary>
        private static bool WriteBlock(byte cmd, int sub, int offset, params byte[][] fields)
        {
            // One offset byte, then the fields: the registration header block is 1 + 16 + 12 + 20
            // = 49 bytes, sent as the command's count. EKKMException from the port is not caught
            // here.
            byte[] data = new byte[] { (byte)offset }.Concat(fields.SelectMany(f => f)).ToArray();
            SendCommand((byte)data.Length, cmd, sub, data, Properties.Settings.Default.Timeout, HEADER_LEN);
            return !pr_Error;
        }

        /// <summary>
        /// Запись блока настроек связи; сообщает пользователю о результате
        /// </summary>
        private static bool WriteSettings(string doneText, int sub, int offset, params byte[][] fields)
        {
            try
            {
                // Every settings block goes through command 0x14; the subcommand picks the block
                // and the offset the start inside it.
                if (!WriteBlock(0x14, sub, offset, fields))
                    return false;
            }
            catch (EKKMException ex)
            {
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A null text skips the success message, so a caller can chain blocks and report once.
            if (doneText != null)
                MessageBox.Show(doneText, "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>
        /// Передаёт регистрационные данные в буферы 0-8 ККМ
        /// </summary>
        public static bool Command_Registration(string RegNum, string INN, string AutomatNum, string[] Adr, string[] UsrNm, string[] Plc)
        {
            // && stops at the first buffer that fails: buffers before it stay written, later ones
            // are not sent.
            return WriteBlock(24, 0, 0, Field(RegNum, 16), Field(INN, 12), Field(AutomatNum, 20)) &&
                WriteBlock(24, 1, 0, new byte[] { (byte)SN_BYTE_RESULT, (byte)PP_BYTE_RESULT1, (byte)PP_BYTE_RESULT2, (byte)PP_BYTE_RESULT3,
                    (byte)PP_BYTE_RESULT4, (byte)PR_BYTE_RESULT, (byte)PR_BYTE_RESULT1, (byte)AG_BYTE_RESULT }) &&
                // Две строки формы - одна строка буфера в 48 байт
                WriteBlock(24, 2, 0, Field(Adr[0] + Adr[1], 48)) &&
                WriteBlock(24, 3, 0, Field(Adr[2] + Adr[3], 48)) &&
                WriteBlock(24, 4, 0, Field(Adr[4] + Adr[5], 48)) &&
                WriteBlock(24, 5, 0, Field(UsrNm[0] + UsrNm[1], 48)) &&
                WriteBlock(24, 6, 0, Field(UsrNm[2] + UsrNm[3], 48)) &&
                WriteBlock(24, 7, 0, Field(UsrNm[4] + UsrNm[5], 48)) &&
                WriteBlock(24, 8, 0, Field(Plc[0] + Plc[1], 48));
        }

        public static bool Command_LAN_Prog(string IP, string Mask, string Gateway)
        {
            return WriteSettings("Настройки Ethernet записаны", 1, 0, Field(IP, 24), Field(Mask, 24), Field(Gateway, 24));
        }

        public static bool Command_GSM_Prog(string AccessPoint, string UserName, string Password, string Balance)
        {
            // Fields follow block order, so Balance goes between AccessPoint and UserName, unlike
            // the parameter order.
            return WriteSettings("Настройки GSM записаны", 0, 0, Field(AccessPoint, 24), Field(Balance, 24), Field(UserName, 24), Field(Password, 24));
        }

        public static bool Command_WIFI_Prog(string NetWork, string Password)
        {
            // Writes the same block 0 as GSM in the same 24-byte slots: network where the access
            // point goes, 48 zero bytes over the balance and user name, password last, so Wi-Fi
            // settings replace the GSM ones.
            return WriteSettings("Настройки Wi-Fi записаны", 0, 0, Field(NetWork, 24), Field("", 48), Field(Password, 24));
        }

        public static bool Command_OFD_Serv_Prog(string Server, string Port, string Host, string CheckURL, string FnsURL)
        {
            // Offset 60 puts server, port and host right after the 48-byte name and 12-byte INN
            // that Command_OFD_INN_Prog writes at offset 0 of block 2; block 4 is written only if
            // that succeeds.
            return WriteSettings(null, 2, 60, Field(Server, 24), Field(Port, 10), Field(Host, 48)) &&
                WriteSettings("Настройки сервера ОФД записаны", 4, 0, Field(CheckURL, 48), Field(FnsURL, 48));
        }

        public static bool Command_OFD_INN_Prog(string Name, string INN)
        {
            return WriteSettings("Наименование и ИНН ОФД записаны", 2, 0, Field(Name, 48), Field(INN, 12));
        }

        /// <summary>
        /// Адрес электронной почты отправителя чеков; в блоке 3 нет места для пароля
        /// </summary>
        public static bool Command_Email_Prog(string Email, string Password)
        {
            return WriteSettings("Адрес электронной почты записан", 3, 0, Field(Email, 48));
        }

        public static bool Command_OFD_OISM_Prog(string Address, string Port)
        {
            // Address 24 bytes, then port 10 bytes; the OKP method below writes the same layout to
            // block 6.
            return WriteSettings("Настройки сервера ОИСМ записаны", 5, 0, Field(Address, 24), Field(Port, 10));
        }

        public static bool Command_OFD_OKP_Prog(string Address, string Port)
        {
            return WriteSettings("Настройки сервера ОКП записаны", 6, 0, Field(Address, 24), Field(Port, 10));
        }
    }
}
