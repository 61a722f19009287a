using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RalleTro.TTC.DocFlow.BE
{
    /// <summary>
    /// Тип пакета
    /// </summary>
    public class PackageImageType
    {
        /// <summary>
        /// Must stay above the ImageType fields. Static initializers run in textual order, so
        /// AddImageType called during an earlier field's construction would find a null dictionary.
        /// Lookups ignore case (ordinal): "open" and "OPEN" find the same entry.
        /// </summary>
        private static readonly Dictionary<string, ImageType> ImageTypes =
            new Dictionary<string, ImageType>(StringComparer.OrdinalIgnoreCase);

        #region Open
        /// <summary>
        /// Открытый пакет
        /// </summary>
        public static ImageType Open = new ImageType("open", true);

        /// <summary>
        /// Открытый образ хэша закрытого пакета
        /// </summary>
        public static ImageType OpenImageHash = new ImageType("openImageHash", false);

        /// <summary>
        /// Открытый образ хэша закрытого пакета с алгоритмом цифровой подписи в соответствии ГОСТ Р 34.10-2001
        /// и алгоритмом хэширования в соответствии с ГОСТ Р 34.11-94
        /// </summary>
        public static ImageType OpenImageHashGost2001 = new ImageType("openImageHashGost2001", false);

        /// <summary>
        /// Открытый образ хэша закрытого пакета с алгоритмом цифровой подписи в соответствии ГОСТ Р 34.10-2012
        /// с ключом длиной 256 бит и алгоритмом хэширования в соответствии с ГОСТ Р 34.11-2012 длиной 256 бит
        /// </summary>
        public static ImageType OpenImageHashGost2012_256Bytes = new ImageType("openImageHashGost2012_256Bytes", false);

        /// <summary>
        /// Открытый образ хэша закрытого пакета с алгоритмом цифровой подписи в соответствии ГОСТ Р 34.10-2012
        /// с ключом длиной 512 бит и алгоритмом хэширования в соответствии с ГОСТ Р 34.11-2012 длиной 512 бит
        /// </summary>
        public static ImageType OpenImageHashGost2012_512Bytes = new ImageType("openImageHashGost2012_512Bytes", false);

        /// <summary>
        /// Закрытый пакет
        /// </summary>
        public static ImageType Encrypted = new ImageType("encrypted", true);

        /// <summary>
        /// Закрытый пакет с открытым поисковым образом
        /// </summary>
        public static ImageType Compressed = new ImageType("compressed", true);

        /// <summary>
        /// Образ типа prihod 
        /// </summary>
        public static ImageType Message = new ImageType("message", true);

        /// <summary>
        /// Присоедененный файл
        /// </summary>
        public static ImageType AttachedFileContent = new ImageType("AttachedFileContent", false);

        /// <summary>
        /// Присоедененный файл закрытый
        /// </summary>
        public static ImageType AttachedFileEncryptedContent = new ImageType("AttachedFileEncryptedContent", false);

        /// <summary>
        /// Присоедененный файл закрытый с открытым поисковым образом
        /// </summary>
        public static ImageType AttachedFileCompressedContent = new ImageType("AttachedFileCompressedContent", false);

        /// <summary>
        /// Открытый прилагаемый документ. Уведомление об уточнении КПО
        /// </summary>
        public static ImageType WarrantOpen = new ImageType("WarrantOpen", false);

        /// <summary>
        /// Закрытый прилагаемый документ. Уведомление об уточнении КПО
        /// </summary>
        public static ImageType WarrantEncrypted = new ImageType("WarrantEncrypted", false);

        /// <summary>
        /// Открытый пакет Описание бух.отчетности
        /// </summary>
        public static ImageType OpenAccountingDescription = new ImageType("OpenAccountingDescription", true);

        /// <summary>
        /// Закрытый пакет с открытым поисковым образом Описание бух.отчетности
        /// </summary>
        public static ImageType CompressedAccountingDescription = new ImageType("CompressedAccountingDescription", true);

        /// <summary>
        /// Открытый пакет документа составного (сжатия)
        /// </summary>
        public static ImageType OpenImageDescription = new ImageType("OpenImageDescription", true);

        /// <summary>
        /// Открытый пакет документа составного (открытого)
        /// </summary>
        public static ImageType OpenImageDescriptionCompressed = new ImageType("OpenImageDescriptionCompressed", true);

        /// <summary>
        /// Открытый пакет документа составного (закрытого)
        /// </summary>
        public static ImageType OpenImageDescriptionEncrypted = new ImageType("OpenImageDescriptionEncrypted", true);

        /// <summary>
        /// Открытый пакет, описывающий вложения документа
        /// </summary>
        public static ImageType PackageDescription = new ImageType("PackageDescription", true);

        /// <summary>
        /// Закрытый пакет с открытым поисковым образом, содержащий документ формат .XML
        /// </summary>
        public static ImageType EncryptedProtocolDocument = new ImageType("EncryptedProtocolDocument", false);

        /// <summary>
        /// Открытый пакет, содержащий документ формат .XML
        /// </summary>
        public static ImageType OpenProtocolDocument = new ImageType("OpenProtocolDocument", false);
        #endregion

        #region Additional

        /// <summary>
        /// Открытый образ пакета квитирования
        /// </summary>
        public static ImageType OpenMultiple = new ImageType("openMultiple", false);

        /// <summary>
        /// Закрытый образ пакета квитирования
        /// </summary>
        public static ImageType CompressedMultiple = new ImageType("compressedMultiple", false);

        /// <summary>
        /// Зашифрованный образ пакета квитирования
        /// </summary>
        public static ImageType EncryptedMultiple = new ImageType("encryptedMultiple", false);

        /// <summary>
        /// The field is PackageContentsInventory, but the registered name is
        /// "PackageContentInventory". GetImageType matches the string, not the field name.
        /// </summary>
        public static ImageType PackageContentsInventory = new ImageType("PackageContentInventory", true);

        public static ImageType Certificate = new ImageType("Certificate", true);

        /// <summary>
        /// The names here are short forms ("trInfo", "letterDesc", "transportContainer"). Lookups
        /// must use these exact strings, ignoring case.
        /// </summary>
        public static ImageType TransportInfo = new ImageType("trInfo", true);

        public static ImageType LetterDescription = new ImageType("letterDesc", true);

        public static ImageType TransportContainer = new ImageType("transportContainer", true);

        /// <summary>
        /// шаблон меню
        /// </summary>
        public static ImageType Card = new ImageType("Card", false);

        public static ImageType VisualImage = new ImageType("VisualImage", false);

        public static ImageType AdditionalData = new ImageType("AdditionalData", false);

        /// <summary>
        /// Each attachment kind is paired with an Encrypted variant registered under its own name.
        /// Adding a kind means adding both names.
        /// </summary>
        public static ImageType ScanDocumentAttachment = new ImageType("ScanDocumentAttachment", false);
        public static ImageType ScanDocumentAttachmentEncrypted = new ImageType("ScanDocumentAttachmentEncrypted", false);

        public static ImageType FormalizedDocumentAttachment = new ImageType("FormalizedDocumentAttachment", false);
        public static ImageType FormalizedDocumentAttachmentEncrypted = new ImageType("FormalizedDocumentAttachmentEncrypted", false);

        public static ImageType FormalizedDocumentSignAttachment = new ImageType("FormalizedDocumentSignAttachment", false);
        public static ImageType FormalizedDocumentSignAttachmentEncrypted = new ImageType("FormalizedDocumentSignAttachmentEncrypted", false);

        /// <summary>
        /// Because lookups ignore case, no new entry may use a name that differs from an existing
        /// one only by letter case; AddImageType would reject it.
        /// </summary>
        public static ImageType OpenAccounting = new ImageType("OpenAccounting", true);
        public static ImageType CompressedAccounting = new ImageType("CompressedAccounting", true);
        public static ImageType EncryptedAccounting = new ImageType("EncryptedAccounting", true);
        public static ImageType CompressedComposite = new ImageType("CompressedComposite", true);
        public static ImageType OpenWithAttachedSignature = new ImageType("OpenWithAttachedSignature", true);

        public static ImageType ReportMetaOpen = new ImageType("ReportMetaOpen", true);

        public static ImageType OpenSpecial = new ImageType("OpenSpecial", true);

        public static ImageType CompressedSpecial = new ImageType("CompressedSpecial", true);

        #endregion

        /// <summary>
        /// The key is the string form from ImageType's explicit conversion, so it must equal the
        /// name used for lookups. Dictionary.Add throws ArgumentException on a repeated key, even
        /// one that differs only in case, so each name can be registered once.
        /// </summary>
        internal static void AddImageType(ImageType imageType)
        {
            ImageTypes.Add((string)imageType, imageType);
        }

        /// <summary>
        /// Получить ImageType
        /// </summary>
        /// <param name="imageTypeName"></param>
        /// <returns></returns>
        public static ImageType GetImageType(string imageTypeName)
        {
            ImageType imageType;

            // A null name throws ArgumentNullException from TryGetValue.
            if (ImageTypes.TryGetValue(imageTypeName, out imageType))
            {
                return imageType;
            }

            // An unknown name throws rather than returning null. Callers reading names from
            // external documents must expect ArgumentOutOfRangeException.
            throw new ArgumentOutOfRangeException("imageTypeName");
        }
    }

}
