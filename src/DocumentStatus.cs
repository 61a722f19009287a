namespace RalleTro.TTC.DocFlow.BE
{
    public enum DocumentStatus
    {
        NotVerifiedYet,
        WaitForResult,
        VerificationFail,
        VerificationWarnings,
        VerificationOk
    }
}
