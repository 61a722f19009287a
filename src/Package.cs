using System;

namespace RalleTro.TTC.DocFlow.BE
{
    /// <summary>
    /// Serializable and cloneable. Clone gives a shallow copy, so the byte-array properties
    /// (thumbprints, initialization vector, session key) are shared between a package and its
    /// clone.
    /// </summary>
    [Serializable]
    ///<summary>
    /// Пакет
    ///</summary>
    public class Package : ICloneable
    {
        ///<summary>
        /// Создать пакет с заданными значениями
        ///</summary>
        public static Package Create(Guid id, Guid packageChainId, DateTime addedDatetime, PackageDirection direction,
            PackageStatus status, string mainFileName, string encryptionCertificateOwner,
            byte[] encryptionCertificateThumbprint, string encryptionCertificateOwnerAbonent,
            byte[] encryptionCertificateThumbprintAbonent, byte[] encryptionInitializationVector,
            byte[] encryptionSessionKey, string subject, string sender, string receiver, DateTime? whenDatetime,
            PackageKind kind, string displayText, bool reviewed, string reglament, bool succeed, string messageId,
            string xMessageId, PackageSignaturesStatus signatureStatus, DateTime? transactionCreationTime)
        {
            // Every argument is assigned as given, with no checks. Create also sets WhenDatetime,
            // whose setter is otherwise open only to this assembly and to subclasses.
            // signatureStatus replaces the VerificationSuccess default.
            return new Package
            {
                ID = id,
                PackageChainID = packageChainId,
                AddedDatetime = addedDatetime,
                Direction = direction,
                Status = status,
                MainFileName = mainFileName,
                EncryptionCertificateOwner = encryptionCertificateOwner,
                EncryptionCertificateThumbprint = encryptionCertificateThumbprint,
                EncryptionCertificateOwnerAbonent = encryptionCertificateOwnerAbonent,
                EncryptionCertificateThumbprintAbonent = encryptionCertificateThumbprintAbonent,
                EncryptionInitializationVector = encryptionInitializationVector,
                EncryptionSessionKey = encryptionSessionKey,
                Subject = subject,
                Sender = sender,
                Receiver = receiver,
                WhenDatetime = whenDatetime,
                Kind = kind,
                DisplayText = displayText,
                Reviewed = reviewed,
                Reglament = reglament,
                Succeed = succeed,
                MessageID = messageId,
                XMessageID = xMessageId,
                SignaturesStatus = signatureStatus,
                TransactionCreationTime = transactionCreationTime
            };
        }

        ///<summary>
        /// Уникидентификатор пакета
        ///</summary>
        public virtual Guid ID
        { get; set; }

        ///<summary>
        /// ID цепочки пакетов
        ///</summary>
        public virtual Guid PackageChainID
        { get; set; }

        ///<summary>
        /// Дата/время занесения информации в БД
        ///</summary>
        public virtual DateTime AddedDatetime
        { get; set; }

        ///<summary>
        /// Направление
        ///</summary>
        public virtual PackageDirection Direction
        { get; set; }

        ///<summary>
        /// Кодовое обозначение состояния пакета
        ///</summary>
        public virtual PackageStatus Status
        { get; set; }

        /// <summary>
        /// Defaults to VerificationSuccess, so a package built without setting SignaturesStatus
        /// reports its signatures as verified.
        /// </summary>
        private PackageSignaturesStatus _signatureStatus = PackageSignaturesStatus.VerificationSuccess;

        ///<summary>
        /// Состояние верификации подписи
        ///</summary>
        public virtual PackageSignaturesStatus SignaturesStatus
        {
            get { return _signatureStatus; }
            set { _signatureStatus = value; }
        }

        ///<summary>
        /// Имя файла
        ///</summary>
        public virtual string MainFileName
        { get; set; }

        ///<summary>
        /// Имя "кому выдан" сертификата с ключом конверта
        ///</summary>
        public virtual string EncryptionCertificateOwner
        { get; set; }

        ///<summary>
        /// Отпечаток сертификата с ключом конверта
        ///</summary>
        public virtual byte[] EncryptionCertificateThumbprint
        { get; set; }

        ///<summary>
        /// "Кому выдан" сертификата абонента, для которого конверт зашифрован
        ///</summary>
        public virtual string EncryptionCertificateOwnerAbonent
        { get; set; }

        ///<summary>
        /// Отпечаток сертификата абонента, для которого конверт зашифрован.
        ///</summary>
        public virtual byte[] EncryptionCertificateThumbprintAbonent
        { get; set; }

        ///<summary>
        /// Инициализирующий вектор
        ///</summary>
        public virtual byte[] EncryptionInitializationVector
        { get; set; }

        ///<summary>
        /// Сессионный ключ
        ///</summary>
        public virtual byte[] EncryptionSessionKey
        { get; set; }

        ///<summary>
        /// Тема
        ///</summary>
        public virtual string Subject
        { get; set; }

        ///<summary>
        /// Отправитель
        ///</summary>
        public virtual string Sender
        { get; set; }

        ///<summary>
        /// Получатель
        ///</summary>
        public virtual string Receiver
        { get; set; }

        ///<summary>
        /// Дата совершения события пакета (устанавливается при обработке)
        ///</summary>
        public virtual DateTime? WhenDatetime
        { get; protected internal set; }

        ///<summary>
        /// Вид один/два файла
        ///</summary>
        public virtual PackageKind Kind
        { get; set; }

        ///<summary>
        /// Текст для отображения
        ///</summary>
        public virtual string DisplayText
        { get; set; }

        ///<summary>
        /// Был ли пакет прочитан
        ///</summary>
        public virtual bool Reviewed { get; set; }

        ///<summary>
        /// Регламент
        ///</summary>
        public virtual string Reglament { get; set; }

        ///<summary>
        /// первоначальный идентификатор  пакета
        ///</summary>
        public virtual string MessageID { get; set; }

        ///<summary>
        /// текущий идентификатор пакета
        ///</summary>
        public virtual string XMessageID { get; set; }

        ///<summary>
        /// дата/время транзакции добавления пакета
        ///</summary>
        public DateTime? TransactionCreationTime { get; set; }


        /// <summary>
        /// The explicit ICloneable implementation forwards to the typed Clone, so both paths return
        /// the same shallow copy.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }

        public Package Clone()
        {
            // MemberwiseClone copies references. Changing the contents of a clone's byte array,
            // for example the session key, also changes the original's array. Assigning a new
            // array to the clone does not affect the original.
            return (Package)MemberwiseClone();
        }

        ///<summary>
        /// Результат выполнения
        ///</summary>
        public virtual bool Succeed { get; set; }
    }
}
