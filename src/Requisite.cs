using System;

namespace RalleTro.TTC.DocFlow.BE
{
    /// <summary>
    /// Пакет реквизитов
    /// </summary>
    [Serializable]
    public class Requisite
    {
        /// <summary>
        /// A const, so its value is compiled into every assembly that reads it. Changing it
        /// requires rebuilding those assemblies.
        /// </summary>
        public const string DivisionSectionBoundTo = "/Реквизиты/СвНП";

        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// ID Абонента
        /// </summary>
        public Guid AbonentID { get; set; }

        /// <summary>
        /// Тип реквизита
        /// </summary>
        public string RequisiteSetName { get; set; }

        /// <summary>
        /// Документ
        /// </summary>
        public string RequisiteDocument { get; set; }

        /// <summary>
        /// Время модификации
        /// </summary>
        public DateTime ModifiedDatetime { get; set; }

        /// <summary>
        /// Таймстамп
        /// </summary>
        public byte[] Timestamp { get; set; }

        /// <summary>
        /// Признак ручной перезаписи
        /// </summary>
        public bool ManuallyOverritten { get; set; }
    }
}
