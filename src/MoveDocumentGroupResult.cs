using System;

namespace RalleTro.TTC.DocFlow.BE
{
    public class MoveDocumentGroupResult
    {
        /// <summary>
        /// Gets or sets document name.
        /// </summary>
        public string DocumentName { get; set; }

        /// <summary>
        /// Gets or sets exception message if operation was not successful.
        /// </summary>
        public String ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets moved document.
        /// </summary>
        public PackageChain PackageChain { get; set; }

        /// <summary>
        /// Gets or sets package to send after document moved.
        /// </summary>
        public Package PackageToSend { get; set; }

        /// <summary>
        /// Gets or sets whether or not document was moved successfully.
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// Gets or sets movement target.
        /// </summary>
        public MoveDocumentOperationTypes OperationType { get; set; }

        /// <summary>
        /// Gets or sets filed at (next) negotiation on route as result of movement.
        /// </summary>
        public Guid? NextNegotiationOnRouteCreated { get; set; }
    }
}
