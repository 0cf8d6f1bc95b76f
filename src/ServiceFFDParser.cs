/*
 * Turns raw binary values of ФФД tags into display strings according to each tag's data type.
 * FFDMetadata holds a tag's fixed description plus a changeable decimal separator, and AsString
 * picks the conversion from the tag's ETagType. Multi-byte integers go through BinaryToNumber,
 * which accepts either byte order. Values that cannot be handled raise EFFDParsingException.
 */
using System;
using System.Text;
using System.Globalization;
using System.Xml.Serialization;
using System.Linq;

namespace KKM_PrivoNex_Utility
{
    // Исключения для парсера формата ФФД
    public class EFFDParsingException: Exception
    {
        public EFFDParsingException() { }
        public EFFDParsingException(string message): base(message) {}
        public EFFDParsingException(string message,Exception inner): base(message,inner) {}
    }

    // Класс, описывающий тег ФФД
    public class FFDMetadata
    {
        private readonly uint    m_tag;    // Идентификатор тега
        private readonly string  m_name;   // Строковое описание тега (не для печати, для отображения в соостветствии с ФФД)
        private readonly string  m_descr;  // Формат данных и назначение тега
        private readonly ETagType m_datatype; // Тип данных для печати
        private readonly int     m_length; // Ожидаемая длина поля при печати
        /// <summary>
        /// Only mutable field; FVLN and VLN output replace the invariant '.' with this character,
        /// so setting it changes how later AsString calls format numbers.
        /// </summary>
        private char             m_decsep; // Десятичный разделитель для преобразования таких полей

        public uint Tag           { get { return m_tag; } }
        public string Name        { get { return m_name; } }
        public string Description { get { return m_descr; } }
        public ETagType DataType  { get { return m_datatype; } }
        public int Length         { get { return m_length; } }
        public char DecimalSeparator { get { return m_decsep; } set { m_decsep = value; } }
        
        public FFDMetadata(uint pTag,string pName,ETagType pType,int pLen,string pDescr)
        {
            m_tag      = pTag;
            m_name     = pName;
            m_descr    = pDescr;
            m_datatype = pType;
            m_length   = pLen;
            m_decsep   = '.';
        }

        /// <summary>
        /// A 1970-01-01 value of unspecified kind is treated as UTC by ToLocalTime, so UNIXTime
        /// tags are shown in the machine's local time; it is computed once for the type.
        /// </summary>
        static private readonly DateTime epoch = new DateTime(1970,1,1,0,0,0,0).ToLocalTime();
        /// <summary>
        /// Copies pLength bytes into an 8-byte buffer, zero-filling the high-order end, then
        /// combines them; for example bytes 01 02 give 0x0201 = 513 little-endian and 0x0102 = 258
        /// big-endian. A length of 0 yields 0.
        /// </summary>
        private ulong BinaryToNumber(byte[] pData, int pOffset, int pLength, bool bBigEndian)
        {
            byte[] tmp = new byte[8];
            if(pLength>8) throw new EFFDParsingException("Длина числа переменной длины больше 8 байтов");
            if(bBigEndian)
            {
                int i;
                // Big-endian input fills the tail of the buffer, so the leading positions must be
                // zeroed first.
                for(i=0;i<8-pLength;i++) tmp[i] = 0;
                while(i<8)
                {
                    tmp[i++] = pData[pOffset++];
                }
                return (((((((tmp[0]*0x0100000000000000UL) + tmp[1]*0x0001000000000000UL) + tmp[2]*0x0000010000000000UL) + tmp[3]*0x0000000100000000UL) + tmp[4]*0x0000000001000000UL) + tmp[5]*0x0000000000010000UL) + tmp[6]*0x0000000000000100UL) + tmp[7];
            } else {
                int i;
                for(i=0;i<pLength;i++)
                    tmp[i] = pData[pOffset+i];
                for(i=pLength;i<8;i++)
                    tmp[i] = 0;
                return (((((((tmp[7]*0x0100000000000000UL) + tmp[6]*0x0001000000000000UL) + tmp[5]*0x0000010000000000UL) + tmp[4]*0x0000000100000000UL) + tmp[3]*0x0000000001000000UL) + tmp[2]*0x0000000000010000UL) + tmp[1]*0x0000000000000100UL) + tmp[0];
            }
        }
        // Конвертация массива байтов в строку в соответствии с типом данных тега
        public string AsString(byte[] val,int ofs,int len)
        {
            switch(m_datatype)
            {
            case ETagType.ByteArray:
                {
                    StringBuilder sb = new StringBuilder(len*2);
                    // Plain hex with no separators, e.g. {0xAB,0x01} becomes "AB01".
                    for(int i=ofs;i<ofs+len;i++) sb.AppendFormat("{0:X2}",val[i]);
                    return sb.ToString();
                }
            case ETagType.STLV:
                {
                    StringBuilder sb = new StringBuilder(len*2);
                    // Each byte is followed by a space, including the last, e.g. "AB 01 ".
                    for(int i=ofs;i<ofs+len;i++) sb.AppendFormat("{0:X2} ",val[i]);
                    return sb.ToString();
                }
            case ETagType.String:
                return Encoding.GetEncoding(866).GetString(val,ofs,len);
            case ETagType.Bitfield:
                // The bitfield is read little-endian and printed in binary without leading zeros,
                // e.g. byte 0x05 gives "101".
                return Convert.ToString((long)BinaryToNumber(val, ofs, len, false), 2);
            case ETagType.UInt8:
                return (val[ofs]).ToString();
            case ETagType.UInt16:
                // Integers are stored little-endian: low byte first.
                return (val[ofs]+256*val[ofs+1]).ToString();
            case ETagType.UInt32:
                // The unsigned multipliers keep the sum in uint, so a top byte of 0x80 or more
                // does not produce a negative value.
                return (val[ofs]+256u*val[ofs+1]+65536u*val[ofs+2]+65536u*256*val[ofs+3]).ToString();
            case ETagType.UNIXTime:
                // The sum is computed in int; in unchecked arithmetic the uint cast brings back
                // the unsigned seconds count before it is added to the epoch.
                return epoch.AddSeconds((uint)(val[ofs]+256*val[ofs+1]+65536*val[ofs+2]+65536*256*val[ofs+3])).ToString("dd/MM/yyyy HH:mm:ss.fff");
            case ETagType.FVLN:
                {
                    double res;
                    // FVLN layout: first byte is the number of decimal places, the remaining len-1
                    // bytes are a little-endian mantissa. Example: 02 39 30 gives 0x3039 = 12345,
                    // divided by 10 twice gives 123.45, printed as "123.45".
                    int decpos = val[ofs];
                    res = BinaryToNumber(val, ofs+1, len-1, false);
                    int n = decpos;
                    while(n>0)
                    {
                        res/=10;
                        n--;
                    }
                    if(decpos==0)
                    {
                        return string.Format(CultureInfo.InvariantCulture,"{0:0}",res).Replace('.',m_decsep);
                    } else {
                        // The format pattern gets exactly decpos zeros after the point, so the
                        // output always shows that many decimal places.
                        return string.Format(CultureInfo.InvariantCulture,"{0:0."+(new String('0',decpos))+"}",res).Replace('.',m_decsep);
                    }
                }
            case ETagType.VLN:
                {
                    ulong res=0;
                    // Reads the bytes from last to first so the little-endian value builds up high
                    // byte first.
                    for(int i=len-1;i>=0;i--)
                    {
                        res <<= 8;
                        res += val[ofs+i];
                    }
                    // VLN values are in hundredths and always printed with two decimals, e.g. 39
                    // 30 gives 12345 and "123.45".
                    return string.Format(CultureInfo.InvariantCulture,"{0:0.00}",(decimal)res/100).Replace('.',m_decsep);
                }
            case ETagType.Barcode:
                {
                    StringBuilder sb = new StringBuilder();
                    // The first two bytes, read little-endian, select how the rest of the barcode
                    // is encoded; numeric codes read the following bytes big-endian, and one code
                    // reads a fixed 6 bytes whatever len is.
                    switch((ushort)(val[ofs]+256*val[ofs+1]))
                    {
                    case 0:
                        sb.Append("Код товара, который не распознан");
                        break;
                    case 0x0845:
                    case 0x0D45:
                    case 0x0E49:
                        sb.Append(BinaryToNumber(val,ofs+2,len-2,true));
                        break;
                    case 0x4D44:
                        sb.Append(BinaryToNumber(val,ofs+2,6,true));
                        break;
                    case 0x14C5:
                    case 0x1EC5:
                    case 0x4652:
                        // These encodings are printed as ASCII text taken from the bytes after the
                        // two-byte prefix.
                        sb.Append(Encoding.ASCII.GetString(val,ofs+2,len-2));
                        break;
                    default:
                        sb.Append("Неизвестный тип кодирования товара");
                        break;
                    }
                    return sb.ToString();
                }
            default:
                // Reached for any ETagType value that has no case above.
                throw new EFFDParsingException("Неизвестный тип данных тега ФФД");
            }
        }
    }
}
