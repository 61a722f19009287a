namespace RalleTro.TTC.DocFlow.BE
{
    public enum FolderType
    {
    }
}
