namespace KKM_PrivoNex_Utility
{
    /// <summary>
    /// Типы данных тегов ФФД, по которым FFDMetadata.AsString преобразует значение в строку
    /// </summary>
    public enum ETagType
    {
        ByteArray,
        STLV,
        String,
        Bitfield,
        UInt8,
        UInt16,
        UInt32,
        UNIXTime,
        FVLN,
        VLN,
        Barcode
    }
}
