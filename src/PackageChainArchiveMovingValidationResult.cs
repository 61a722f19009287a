/*
 * Sorts package chains checked for moving to an archive into three outcomes. Each outcome is a
 * PackageChainValidatedCollection with its own reason text.
 */
namespace RalleTro.TTC.DocFlow.BE
{
    public class PackageChainArchiveMovingValidationResult
    {
        /// <summary>
        /// The three buckets are independent, and nothing here stops one chain from being added to
        /// more than one of them.
        /// </summary>
        private PackageChainValidatedCollection _canBeMovedCollection;
        private PackageChainValidatedCollection _cannotBeMovedCollection;
        private PackageChainValidatedCollection _confirmationRequiredCollection;

        public PackageChainValidatedCollection CanBeMoved
        {
            get { return _canBeMovedCollection; }
            set { _canBeMovedCollection = value; }
        }

        public PackageChainValidatedCollection CannotBeMoved
        {
            get { return _cannotBeMovedCollection; }
            set { _cannotBeMovedCollection = value; }
        }

        public PackageChainValidatedCollection ConfirmationRequired
        {
            get { return _confirmationRequiredCollection; }
            set { _confirmationRequiredCollection = value; }
        }

        /// <summary>
        /// All three collections are created here, so the getters return a non-null collection
        /// unless a caller sets one to null.
        /// </summary>
        public PackageChainArchiveMovingValidationResult()
        {
            _canBeMovedCollection = new PackageChainValidatedCollection();
            _cannotBeMovedCollection = new PackageChainValidatedCollection();
            _confirmationRequiredCollection = new PackageChainValidatedCollection();
        }
    }
}
