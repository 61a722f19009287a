using System;
using System.Text;
using RalleTro.TTC.DocFlow.BE.Properties;
using CommonBE = RalleTro.TTC.Common.BE;
using Jalmevo.TTC.Reglament.BE;

namespace RalleTro.TTC.DocFlow.BE
{
    /// <summary>
    /// Serializable. Every property except TransactionCreationTime-style non-virtual ones
    /// (Transport, DepartmentId, RepresentedOrganizationId, AccountingPeriodLabel) is virtual, so
    /// subclasses can override them.
    /// </summary>
    [Serializable]
    ///<summary>
    /// Цепочка пакетов
    ///</summary>
    public class PackageChain
    {
        /// <summary>
        /// Visible starts as true and AccountingKind as Unknown. Every other property keeps its CLR
        /// default.
        /// </summary>
        public PackageChain()
        {
            Visible = true;
            AccountingKind = AccountingKind.Unknown;
        }

        /// <summary>
        /// Copy constructor; it does not run the parameterless constructor, so Visible and
        /// AccountingKind come from the source. ProcessingCount, IsRemoved, Transport, Folder,
        /// DepartmentId and RepresentedOrganizationId are not copied and keep their defaults. A
        /// null argument throws NullReferenceException.
        /// </summary>
        public PackageChain(PackageChain packageChain)
        {
            ID = packageChain.ID;
            AbonentID = packageChain.AbonentID;
            FirstSubject = packageChain.FirstSubject;
            FirstDatetime = packageChain.FirstDatetime;
            Status = packageChain.Status;
            LastChangedDateTime = packageChain.LastChangedDateTime;
            Reglament = packageChain.Reglament;
            PackageCount = packageChain.PackageCount;
            ControllingUnitID = packageChain.ControllingUnitID;
            AllPackagesReviewed = packageChain.AllPackagesReviewed;
            AccountingPeriod = packageChain.AccountingPeriod;
            AccountingYear = packageChain.AccountingYear;
            AccountingKind = packageChain.AccountingKind;
            AccountingCorrectionNumber = packageChain.AccountingCorrectionNumber;
            ProcessingRequired = packageChain.ProcessingRequired;
            AccountingPeriodDescription = packageChain.AccountingPeriodDescription;
            DocFlowID =packageChain.DocFlowID;
            Tag = packageChain.Tag;
            Result = packageChain.Result;
            Visible = packageChain.Visible;
            Version = packageChain.Version;
        }

        #region Properties
        ///<summary>
        /// Уникальный идентификатор цепочки
        ///</summary>
        public virtual Guid ID { get; set; }

        ///<summary>
        /// Ссылка на абонента
        ///</summary>
        public virtual Guid AbonentID { get; set; }

        ///<summary>
        /// Тема первого пакета
        ///</summary>
        public virtual string FirstSubject { get; set; }

        ///<summary>
        /// Дата и время отправки/прихода первого пакета
        ///</summary>
        public virtual DateTime FirstDatetime { get; set; }

        ///<summary>
        /// Состояние цепочки пакетов
        ///</summary>
        public virtual PackageChainStatus Status { get; set; }

        ///<summary>
        /// Дата и время последнего обновления записи о цепочке (проставляется триггером)
        ///</summary>
        public virtual DateTime LastChangedDateTime { get; set; }

        ///<summary>
        /// Регламент
        ///</summary>
        public virtual string Reglament { get; set; }

        ///<summary>
        /// Количество пакетов в цепочке (проставляется триггером)
        ///</summary>
        public virtual int PackageCount { get; set; }

        ///<summary>
        /// ID записи в POR, соответсвующей контролирующему органу
        ///</summary>
        public virtual Guid? ControllingUnitID { get; set; }

        ///<summary>
        /// Признак что все пакеты цепочки просмотрены (проставляется триггером)
        ///</summary>
        public virtual bool AllPackagesReviewed { get; set; }

        ///<summary>
        /// Период, за который идет отчетность
        ///</summary>
        public virtual string AccountingPeriod { get; set; }

        ///<summary>
        /// Год, за который идет отчетность
        ///</summary>
        public virtual int? AccountingYear { get; set; }

        ///<summary>
        /// Вид документооборота: 0 - неизвестный, 1 - первичный, 2 - корректирующий
        ///</summary>
        public virtual AccountingKind AccountingKind { get; set; }

        ///<summary>
        /// Номер корректировки
        ///</summary>
        public virtual string AccountingCorrectionNumber { get; set; }

        ///<summary>
        /// Обработано пакетов
        ///</summary>
        public virtual int ProcessingCount { get; set; }

        ///<summary>
        /// Признак, что цепочка видима пользователю для просмотра
        ///</summary>
        public virtual bool Visible { get; set; }

        ///<summary>
        /// Признак требует пояснение
        ///</summary>
        public virtual bool ProcessingRequired { get; set; }

        ///<summary>
        /// Описание периода (например "1-ый квартал", "полугодие")
        ///</summary>
        public virtual string AccountingPeriodDescription { get; set; }

        ///<summary>
        /// Текст описывающий период (формируется на основе полей данного объекта)
        ///</summary>
        public string AccountingPeriodLabel
        {
            // Built on every read from AccountingKind, AccountingCorrectionNumber, AccountingYear
            // and AccountingPeriodDescription. Examples: Primary, description "1-ый квартал", year
            // 2015 gives "Первичный, за 1-ый квартал 2015 года". Unknown kind, no number, no year,
            // description "полугодие" gives "За полугодие".
            get
            {
                var accountingPeriodLabel = new StringBuilder();

                // Primary is checked first, so a Primary chain never shows its correction number,
                // even when one is set.
                if (AccountingKind == TTC.DocFlow.BE.AccountingKind.Primary)
                {
                    accountingPeriodLabel.Append("Первичный");
                }
                else if (AccountingKind == TTC.DocFlow.BE.AccountingKind.Corrective ||
                         !String.IsNullOrEmpty(AccountingCorrectionNumber))
                {
                    // A non-empty correction number alone makes the label read as corrective, even
                    // when AccountingKind is Unknown. Example: number "2" gives "Корректирующий
                    // (2)".
                    accountingPeriodLabel.Append("Корректирующий" + " (" + AccountingCorrectionNumber + ")");
                }

                if (AccountingYear != null)
                {
                    if (AccountingYear != null)
                    {
                        // With a period description the year takes the genitive, as in "за 1-ый
                        // квартал 2015 года". Without one it reads "год".
                        string year = String.IsNullOrEmpty(AccountingPeriodDescription) ? "год" : "года";
                        // The lower-case ", за" joins onto a kind prefix. A capitalised "За"
                        // starts the label when no kind was written.
                        if (accountingPeriodLabel.Length > 0)
                        {
                            accountingPeriodLabel.AppendFormat(", за {0} {1} {2}", AccountingPeriodDescription, AccountingYear, year);
                        }
                        else
                        {
                            accountingPeriodLabel.AppendFormat("За {0} {1} {2}", AccountingPeriodDescription, AccountingYear, year);
                        }
                    }
                }
                else if (!String.IsNullOrEmpty(AccountingPeriodDescription))
                {
                    if (accountingPeriodLabel.Length > 0)
                    {
                        accountingPeriodLabel.Append(", за " + AccountingPeriodDescription);
                    }
                    else
                    {
                        accountingPeriodLabel.Append("За " + AccountingPeriodDescription);
                    }
                }

                // Empty when the kind is Unknown, there is no correction number, and neither a
                // year nor a description is set.
                return accountingPeriodLabel.ToString();
            }
        }

        public virtual Guid DocFlowID { get; set; }

        public virtual string Tag { get; set; }

        public virtual CompletionResult Result { get; set; }

        public virtual ulong Version { get; set; }

        public virtual bool IsRemoved { get; set; }

        public PackageChainTransport Transport { get; set; }

        public virtual FolderType? Folder { get; set; }

        public Guid? DepartmentId { get; set; }

        public Guid? RepresentedOrganizationId { get; set; }
        #endregion
    }
}
