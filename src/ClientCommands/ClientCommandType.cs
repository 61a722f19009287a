namespace RalleTro.TTC.DocFlow.BE.ClientCommands
{
    public enum ClientCommandType
    {
    }
}
