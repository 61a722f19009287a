/*
 * Marks an import-item contract as a long-running task by adding ILongRunningTask to
 * ImportItemContract, with no members of its own. Each constructor passes its arguments straight
 * to the matching base constructor, so the base defaults apply unchanged.
 */
using System;
using System.Runtime.Serialization;
using Jalmevo.Shared.AsyncTasks;

namespace RalleTro.TTC.DocFlow.BE.Contracts
{
    /// <summary>ImportItemContract - callback activity contract</summary>
    [DataContract]
    public class LongRunningImportItemContract : ImportItemContract, ILongRunningTask
    {
        #region Constructors

        /// <summary>Default constructior</summary>
        public LongRunningImportItemContract()
        {
        }

        /// <summary>Constructor with some important parameters</summary>
        /// <param name="abonentId">Abonent's id</param>
        /// <param name="importItemId">Id of the entity in the table - ImportItems</param>
        public LongRunningImportItemContract(Guid abonentId, Guid importItemId) : base(abonentId, importItemId)
        {
        }

        /// <summary>
        /// Adds the thumbprint on top of the two-argument form, which leaves EmployeeId null and
        /// DoNotVerify false.
        /// </summary>
        public LongRunningImportItemContract(Guid abonentId, Guid importItemId, string authorizationCertificateThumbprint)
            : base(abonentId, importItemId, authorizationCertificateThumbprint)
        {
        }

        public LongRunningImportItemContract(Guid abonentId, Guid importItemId, string authorizationCertificateThumbprint,
                                  Guid? employeeId)
            : base(abonentId, importItemId, authorizationCertificateThumbprint, employeeId)
        {
        }

        /// <summary>
        /// The only overload through which DoNotVerify can start as true. Every other constructor
        /// here, including the parameterless one, leaves it false.
        /// </summary>
        public LongRunningImportItemContract(Guid abonentId, Guid importItemId, string authorizationCertificateThumbprint,
                                  Guid? employeeId, bool doNotVerify)
            : base(abonentId, importItemId, authorizationCertificateThumbprint, employeeId, doNotVerify)
        {
        }

        #endregion
    }
}
