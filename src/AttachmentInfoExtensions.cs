/*
 * Copies Id, Name and Size from an AttachmentInfo into a new FullAttachmentInfo and sets Body to
 * null, so no attachment content is carried over.
 */
namespace RalleTro.TTC.DocFlow.BE
{
    public static class AttachmentInfoExtensions
    {
        public static FullAttachmentInfo ConvertToFullAttachmentInfo(this AttachmentInfo attachmentInfo)
        {
            return new FullAttachmentInfo
                       {
                           Id = attachmentInfo.Id,
                           Name = attachmentInfo.Name,
                           Size = attachmentInfo.Size,
                           Body = null
                       };
        }
    }
}
