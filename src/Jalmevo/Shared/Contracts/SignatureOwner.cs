namespace Jalmevo.Shared.Contracts
{
    public enum SignatureOwner
    {
        User
    }
}
