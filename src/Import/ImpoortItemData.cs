/*
 * Defines the import data shapes. ImortItemData holds a named raw image with its MD5 hash, and
 * ImportItemInfo carries per-item import metadata. ImportItem adds the image, a hash and a
 * certificate thumbprint, while ImportSet groups ImportSetItem entries under a set status.
 */
namespace RalleTro.TTC.DocFlow.BE.Import
{
    using System;

    #region с конца в начало
    // Получившая инфа
    public class ImortItemData
    {
        public string Name { get; set; }

        public byte[] RowImage { get; set; }

        public byte[] MD5Hash { get; set; }

    }

    // Строчка
    // Сервис + Метод + Фронт
    public class ImportItemInfo
    {
        public Guid ID { get; set; }

        /// <summary>
        /// DocflowId and ItemName are public fields, not properties, so reflection that lists only
        /// properties skips them.
        /// </summary>
        public Guid? DocflowId;

        public Guid? TargetPackageChainId { get; set; }

        public bool UseDummyPackContentCheck { get; set; }

        public bool KeepOriginalFileName { get; set; }

        public long OriginalFileSize { get; set; }

        public bool IsPackedOnClient { get; set; }

        public ImportStatus Status { get; set; }

        public Guid? UploadId { get; set; }

        public Guid? PackageChainId { get; set; }

        public Guid? DemandDocumentId { get; set; }

        public string ItemName;
        public DateTime CreateDate { get; set; }
    }

    // Строчка
    // Сервис + Метод
    public class ImportItem : ImportItemInfo
    {
        /// <summary>
        /// Image and CertificateThumbprint are fields, unlike Hash, which is a property.
        /// </summary>
        public byte[] Image;

        // вычисляется в сервисной обертке. пустое при приеме от клиента.
        // при наличии должно использоваться для join'а
        public byte[] Hash { get; set; }

        public byte[] CertificateThumbprint;
    }
    #endregion

    #region с начала в конец
    // Сервис + Фронт
    public class ImportSet
    {
        public Guid Id { get; set; }

        public ImportSetStatus Status { get; set; }

        public System.Collections.Generic.IList<ImportSetItem> Items { get; set; }
    }

    // Сервис + Метод + Фронт
    public class ImportSetItem : ImportItemInfo
    {
        public bool IsMain { get; set; }

        public Guid SetId { get; set; }

        /// <summary>
        /// Hides the inherited PackageChainId with a separate property of the same type; code typed
        /// as ImportItemInfo reads and writes the base value, not this one.
        /// </summary>
        public Guid? PackageChainId { get; set; }
    }
    #endregion
}
