/*
 * Maps a document action type to a transaction action type.
 */
using Jalmevo.TTC.Reglament.BE.ReglamentDefinition;

namespace RalleTro.TTC.DocFlow.BE.DocumentAction
{
    public static class Extensions
    {
        /// <summary>
        /// Accept gives Accepted and Reject gives Denied. Every other DocumentActionType value
        /// falls through to None.
        /// </summary>
        public static TransactionActionType ToTransactionActionType(this DocumentActionType type)
        {
            switch (type)
            {
                case DocumentActionType.Accept:
                    return TransactionActionType.Accepted;

                case DocumentActionType.Reject:
                    return TransactionActionType.Denied;

                default:
                    return TransactionActionType.None;
            }
        }
    }
}
