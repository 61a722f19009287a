/*
 * Interprets document verification statuses: one method tells whether verification has finished,
 * and the other folds several document statuses into one by a fixed priority.
 */
using System.Linq;

namespace RalleTro.TTC.DocFlow.BE
{
    public static class DocumentStatusExtension
    {
        /// <summary>
        /// Finished means any status other than NotVerifiedYet and WaitForResult, so
        /// VerificationFail and VerificationWarnings both count as completed.
        /// </summary>
        public static bool VerificationCompleted(this DocumentStatus documentStatus)
        {
            return documentStatus != DocumentStatus.NotVerifiedYet &&
                   documentStatus != DocumentStatus.WaitForResult;
        }

        /// <summary>
        /// Priority runs WaitForResult, VerificationFail, NotVerifiedYet, VerificationWarnings,
        /// VerificationOk; e.g. {VerificationOk, VerificationWarnings} gives VerificationWarnings,
        /// and adding one NotVerifiedYet to that array gives NotVerifiedYet.
        /// </summary>
        public static DocumentStatus CompositeDocumentStates(DocumentStatus[] states)
        {
            if (states.Any(s => s == DocumentStatus.WaitForResult))
            {
                return DocumentStatus.WaitForResult;
            }
            if (states.Any(s => s == DocumentStatus.VerificationFail))
            {
                return DocumentStatus.VerificationFail;
            }
            if (states.Any(s => s == DocumentStatus.NotVerifiedYet))
            {
                return DocumentStatus.NotVerifiedYet;
            }
            if (states.Any(s => s == DocumentStatus.VerificationWarnings))
            {
                return DocumentStatus.VerificationWarnings;
            }
            if (states.Any(s => s == DocumentStatus.VerificationOk))
            {
                return DocumentStatus.VerificationOk;
            }
            // Reached for an empty array or one holding only other statuses; a null array throws
            // from Any.
            return DocumentStatus.NotVerifiedYet;
        }
    }
}
