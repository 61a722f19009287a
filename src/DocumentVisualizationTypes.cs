namespace RalleTro.TTC.DocFlow.BE
{
    public enum DocumentVisualizationTypes
    {
        Default
    }
}
