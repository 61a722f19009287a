namespace RalleTro.TTC.DocFlow.BE
{
    public enum PackageSignaturesStatus
    {
        VerificationSuccess
    }
}
