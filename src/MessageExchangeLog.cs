using System;
using CommonBE = RalleTro.TTC.Common.BE;

namespace RalleTro.TTC.DocFlow.BE
{
    /// <summary>
    /// Запись о докуметном обмене
    /// </summary>
    public class MessageExchangeLog
    {
        /// <summary>
        /// Идентификатор записи на протокол
        /// </summary>
        public Guid ID
        {
            // Nothing in this class assigns ID; whoever creates a record must set it.
            get;
            set;
        }
        /// <summary>
        /// Идентификатор абонента, к которому относится запись. Если null - ошибка не связана с каким либо ящиком, а относится ко всему блоку или сервису.
        /// </summary>
        public Guid? AbonentID
        {
            get;
            set;
        }
        /// <summary>
        /// Сообщение об ошибке
        /// </summary>
        public string ExceptionID
        {
            get;
            set;
        }
        /// <summary>
        /// Дата возникновения записи
        /// </summary>
        public DateTime CreatedDate
        {
            // CreatedDate is a plain DateTime with no Kind enforced, so whether it holds local or
            // UTC time depends on the writer.
            get;
            set;
        }
        /// <summary>
        /// true - операция завершилась успешно, false - есть ошибки в ExceptionID
        /// </summary>
        public bool Succeed
        {
            get;
            set;
        }
        /// <summary>
        /// Направление отправки
        /// </summary>
        public PackageDirection Direction
        {
            get;
            set;
        }
        /// <summary>
        /// Расшифровка операции Subject
        /// </summary>
        public string Subject
        {
            get;
            set;
        }

        /// <summary>
        /// Reglament and PackageChainKind are stored as given, with no checks; Reglament may be
        /// null.
        /// </summary>
        public string Reglament { get; set; }

        public PackageChainKind PackageChainKind { get; set; }

    }
}
