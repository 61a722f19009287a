/*
 * Maps a KND and version to a template, and describes report periods by KND, year, period type,
 * period range and version. SppfdPeriod exposes its fields through virtual properties and derives
 * the text key SppfdId from six of them.
 */
using System;
using System.Text;

namespace RalleTro.TTC.DocFlow.BE
{
    /// <summary>
    /// Маппинг КНД - Версия.
    /// Свойство TemplateId уникальный в рамках КНД + Версия.
    /// </summary>
    public class SppfdKndVersion
    {
        /// <summary>
        /// Идентификатор шаблона
        /// </summary>
        public Guid TemplateId
        {
            // Nothing in this class enforces the uniqueness of TemplateId per KND and version;
            // whoever builds these objects must keep that rule.
            get;
            set;
        }
        /// <summary>
        /// КНД
        /// </summary>
        public string Knd
        {
            get;
            set;
        }
        /// <summary>
        /// Версия состояния ПСС
        /// </summary>
        public string Version
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Запись СППФД о периодах отчетов
    /// </summary>
    public class SppfdPeriod
    {
        #region Private properties
        /// <summary>
        /// Fields start at their defaults: numbers at 0, strings, TemplateId and isVirtual at null,
        /// and isOpened at false.
        /// </summary>
        private Guid _id;
        private Guid? _templateId;
        private string _knd;
        private int _year;
        private int _periodType;
        private int _periodBegin;
        private int _periodEnd;
        private string _version;
        private bool isOpened;
        private bool? isVirtual;
        #endregion

        #region Public properties

        public virtual Guid ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public virtual Guid? TemplateId
        {
            get { return _templateId; }
            set { _templateId = value; }
        }

        public virtual string Knd
        {
            get { return _knd; }
            set { _knd = value; }
        }

        public virtual int Year
        {
            get { return _year; }
            set { _year = value; }
        }

        public virtual int PeriodType
        {
            get { return _periodType; }
            set { _periodType = value; }
        }

        public virtual int PeriodBegin
        {
            get { return _periodBegin; }
            set { _periodBegin = value; }
        }

        public virtual int PeriodEnd
        {
            get { return _periodEnd; }
            set { _periodEnd = value; }
        }

        public virtual string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public virtual bool IsOpened
        {
            get { return isOpened; }
            set { isOpened = value; }
        }

        /// <summary>
        /// Because the value is nullable, null means the flag was never set, which is different
        /// from false.
        /// </summary>
        public virtual bool? IsVirtual
        {
            get { return isVirtual; }
            set { isVirtual = value; }
        }

        /// <summary>
        /// Свойся является уникальным для записи. Состоит из полей: Knd+Year+PeriodType+PeriodBegin+PeriodEnd+Version
        /// </summary>
        public virtual string SppfdId
        {
            get
            {
                // Joins six fields with ';' in a fixed order, so Knd "A", Year 5, PeriodType 3,
                // PeriodBegin 1, PeriodEnd 3 and Version "V" give "A;5;3;1;3;V". A null Knd or
                // Version leaves an empty segment, but the separators stay. ID, TemplateId,
                // IsOpened and IsVirtual are not part of the key.
                StringBuilder sb = new StringBuilder();
                sb.Append(Knd);
                sb.Append(";");
                sb.Append(Year);
                sb.Append(";");
                sb.Append(PeriodType);
                sb.Append(";");
                sb.Append(PeriodBegin);
                sb.Append(";");
                sb.Append(PeriodEnd);
                sb.Append(";");
                sb.Append(Version);
                return sb.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Leaves every field at its default and does not call ParsePeriodData; callers set the
        /// properties afterwards.
        /// </summary>
        public SppfdPeriod()
        {
        }


        /// <summary>
        /// Copies the six key values into the fields and then calls ParsePeriodData. ID and
        /// TemplateId stay at their defaults.
        /// </summary>
        public SppfdPeriod(string knd, int year, int periodType, int periodBegin, int periodEnd, string version)
        {
            _knd = knd;
            _year = year;
            _periodType = periodType;
            _periodBegin = periodBegin;
            _periodEnd = periodEnd;
            _version = version;

            ParsePeriodData();
        }

        /// <summary>
        /// The six-argument constructor runs first, so ParsePeriodData has already run before the
        /// open flag is set.
        /// </summary>
        public SppfdPeriod(string knd, int year, int periodType, int periodBegin, int periodEnd, string version, bool yearIsOpen)
            : this(knd, year, periodType, periodBegin, periodEnd, version)
        {
            isOpened = yearIsOpen;
        }

        #region Parse period data into additional fields
        private void ParsePeriodData()
        {
        }
        #endregion
    }
}
