/*
 * Reports a failed docflow action with a fail code and a reason, and the reason also becomes the
 * exception message through the base constructor.
 */
using System;
using Jalmevo.Shared.Exceptions;
using RalleTro.TTC.DocFlow.BE.DocumentAction;

namespace RalleTro.TTC.DocFlow.BE.Exceptions
{
    public class DocflowActionException : TtcException
    {
        public DocflowActionFailCode Code { get; set; }
        public String Reason { get; set; }

        public DocflowActionException(DocflowActionFailCode code, String reason)
            : base(reason)
        {
            Code = code;
            Reason = reason;
        }
    }
}
