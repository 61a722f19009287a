using System;
using RalleTro.TTC.Common;

// ReSharper disable once CheckNamespace

namespace RalleTro.TTC.DocFlow.BE.Reconciliation
{
    /// <summary>
    /// Информация по одной (неделимой) выгрузке, когда какой-то клиент-приложение выгружало в сервис (целиком все свое предоставленнное).
    /// </summary>
    public class ReconciliationUploadInfo
    {
        /// <summary>
        /// UID записи метаинформации о семействе запросов или пришедших ответов.
        /// </summary>
        public Guid? Id { get; set; }

        /// <summary>
        /// Абонент, для которого сверяются документы.
        /// </summary>
        public Guid AbonentId { get; set; }
    
        /// <summary>
        /// Грязная (не вполне надежная) ссылка на запись информации о выгрузке документов на сервер.
        /// </summary>
        public long? UploadId { get; set; }
    }
}
