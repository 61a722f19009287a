using System;

namespace RalleTro.TTC.DocFlow.BE
{
    /// <summary>
    /// Краткое сообщение об ошибке, успешно перекрывает оригинальное Message
    /// </summary>
    public class ShortConvertationFailedExeption : SystemException
    {
        /// <summary>
        /// A fixed short message replaces the inner exception's text. The original details remain
        /// only in InnerException.
        /// </summary>
        public ShortConvertationFailedExeption(Exception innerException)
            : base("Нельзя преобразовать CommersML в формат", innerException)
        {
            
        }
    }
    
}
