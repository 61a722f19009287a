/*
 * Adds a display name to a package attachment and inherits everything else.
 */
namespace RalleTro.TTC.DocFlow.BE
{
  public class PackageAttachmentViewItem : PackageAttachment
  {
    #region поля
    private string _name;
    #endregion

    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }
  }
}
