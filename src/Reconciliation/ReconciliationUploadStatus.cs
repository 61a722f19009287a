using System;

namespace RalleTro.TTC.DocFlow.BE.Reconciliation
{
  /// <summary>
  /// Информация о состоянии элемента сверки, который должен был обработан сервером сверки и является для него входящим.
  /// </summary>
  public class ReconciliationUploadStatus
  {
    /// <summary>
    /// Идентификатор в БД.
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// ссылка на пакет выгрузки (meta_reconciliation_upload_info.id).
    /// </summary>
    public Guid UploadInfoId { get; set; }

    /// <summary>
    /// документ, для которого делается сверка.
    /// </summary>
    public Guid DocumentId { get; set; }

    /// <summary>
    /// состояние сверки.
    /// </summary>
    public ReconciliationItemStatus Status { get; set; }

    /// <summary>
    /// ссылка на провереку соответствия протоколов.
    /// </summary>
    public long? CollationId { get; set; }

    /// <summary>
    /// Признак просмотра сверки.
    /// </summary>
    public bool IsReviewed { get; set; }

    /// <summary>
    /// количество успешных операций.
    /// </summary>
    public int? SuccessCount { get; set; }

    /// <summary>
    /// количество "пустых" операций.
    /// </summary>
    public int? WithoutResultCount { get; set; }

    /// <summary>
    /// количество ошибок.
    /// </summary>
    public int? ErrorCount { get; set; }

    /// <summary>
    /// A byte array is held by reference, so later changes to the array are seen through the
    /// property.
    /// </summary>
    public byte[] Hash { get; set; }
  }
}
