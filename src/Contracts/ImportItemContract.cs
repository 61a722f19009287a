using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using RalleTro.TTC.Common;

namespace RalleTro.TTC.DocFlow.BE.Contracts
{
    /// <summary>ImportItemContract - callback activity contract</summary>
    [DataContract]
    public class ImportItemContract
    {
        #region Constructors

        /// <summary>Default constructior</summary>
        public ImportItemContract()
        {
        }

        /// <summary>Constructor with some important parameters</summary>
        /// <param name="abonentId">Abonent's id</param>
        /// <param name="importItemId">Id of the entity in the table - ImportItems</param>
        public ImportItemContract(Guid abonentId, Guid importItemId)
        {
            // All other constructors chain to this one, so DoNotVerify is false unless a later
            // overload sets it.
            AbonentId = abonentId;
            ImportItemId = importItemId;
            // DefaultValue(true) below only affects metadata; the constructors and default(bool)
            // give false.
            DoNotVerify = false;
        }

        /// <summary>
        /// Adds the thumbprint of the authorization certificate.
        /// </summary>
        public ImportItemContract(Guid abonentId, Guid importItemId, string authorizationCertificateThumbprint)
            : this(abonentId, importItemId)
        {
            AuthorizationCertificateThumbprint = authorizationCertificateThumbprint;
        }

        /// <summary>
        /// Adds an optional employee; null leaves it unset.
        /// </summary>
        public ImportItemContract(Guid abonentId, Guid importItemId, string authorizationCertificateThumbprint,
                                  Guid? employeeId)
            : this(abonentId, importItemId, authorizationCertificateThumbprint)
        {
            EmployeeId = employeeId;
        }

        /// <summary>
        /// The only overload that can turn off the access check for the certificate's owner.
        /// </summary>
        public ImportItemContract(Guid abonentId, Guid importItemId, string authorizationCertificateThumbprint,
                                  Guid? employeeId, bool doNotVerify)
            : this(abonentId, importItemId, authorizationCertificateThumbprint, employeeId)
        {
            DoNotVerify = doNotVerify;
        }

        #endregion

        #region Public Properties

        /// <summary>AbonentId property</summary>
        [DataMember]
        public Guid AbonentId { get; set; }

        /// <summary>EmployeeId property</summary>
        [DataMember]
        public Guid? EmployeeId { get; set; }

        ///<summary>ImportItemId - Id of the entity in the table - ImportItems</summary>
        [DataMember]
        public Guid ImportItemId { get; set; }


        ///<summary>AuthorizationCertificateThumbprint - Certificate for authorization</summary>
        [DataMember]
        public string AuthorizationCertificateThumbprint { get; set; }

        /// <summary>DoNotVerify - do not verify if cert's owner is allowed to have access to Abonent</summary>
        [DefaultValue(true)]
        [DataMember]
        public bool DoNotVerify { get; set; }


        /// <summary>
        /// Null means no choice was made, separate from an explicit true or false.
        /// </summary>
        [DataMember]
        public bool? AutoSendBySdk { get; set; }


        /// <summary>
        /// Optional per-user API settings passed along with the import.
        /// </summary>
        [DataMember]
        public JalmevoApiUserSettings JalmevoApiUserSettings { get; set; }

        #endregion
    }
}
