/*
 * Describes a docflow transaction by external identifier, internal id, date and reglament data.
 */
using System;

namespace RalleTro.TTC.DocFlow.BE
{
    public class DocFlowTransaction
    {
        public string ExternalIdentifier
        {
            get;
            set;
        }
        public Guid? InternalId
        {
            get;
            set;
        }
        public DateTime? Date
        {
            get;
            set;
        }
        public string ReglamentData
        {
            get;
            set;
        }
        /// <summary>
        /// True only when Date and InternalId are null and both strings are null or empty. Any one
        /// set value makes it false.
        /// </summary>
        public bool IsEmpty()
        {
            return !Date.HasValue && !InternalId.HasValue && string.IsNullOrEmpty(ExternalIdentifier) && string.IsNullOrEmpty(ReglamentData);
        }
    }
}
