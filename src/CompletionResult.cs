namespace RalleTro.TTC.DocFlow.BE
{
    public enum CompletionResult
    {
    }
}
