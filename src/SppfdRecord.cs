using System;

namespace RalleTro.TTC.DocFlow.BE
{
    /// <summary>
    ///  Запись о КНД, описанная в СППФД
    /// </summary>
    public class SppfdRecord
    {
        /// <summary>
        /// Код вида опреации ИФНС(сокращенно КНД, например 1150056)
        /// </summary>
        public string Knd
        {
            // Knd and Code are set independently; nothing here keeps them equal.
            get;
            set;
        }
        /// <summary>
        /// Год НО
        /// </summary>
        public int Year
        {
            get;
            set;
        }

        /// <summary>
        /// Node Code атребут объекта шаблона СППФД. Является кодом КНД
        /// </summary>
        public string Code
        {
            get;
            set;
        }
        /// <summary>
        /// Node Label атребут объекта шаблона СППФД. Является описанием КНД
        /// </summary>
        public string Label
        {
            get;
            set;
        }
        /// <summary>
        /// Shablon Id - ид из базы шаблонов
        /// </summary>
        public Guid TemplateId
        {
            // Non-nullable here, whereas SppfdPeriod.TemplateId may be null. Copying between them
            // needs a null check.
            get;
            set;
        }

        /// <summary>
        /// Версия состояния ПСС
        /// </summary>
        public string Version
        {
            // Version and VersionAccounting are independent strings, and neither is required to be
            // present.
            get;
            set;
        }

        /// <summary>
        /// Версия бухгалтерской отчетности
        /// </summary>
        public string VersionAccounting
        {
            get;
            set;
        }
    }
}
