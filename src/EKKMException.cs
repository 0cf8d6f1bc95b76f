using System;

namespace KKM_PrivoNex_Utility
{
    /// <summary>
    /// Исключение обмена с ККМ: порт не открывается или обмен через него прерван
    /// </summary>
    public class EKKMException : Exception
    {
        public EKKMException(string message) : base(message) { }
        public EKKMException(string message, Exception inner) : base(message, inner) { }
    }
}
