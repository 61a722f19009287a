namespace RalleTro.TTC.Common.BE
{
    /// <summary>
    /// Any entity known by its display label.
    /// </summary>
    public class GenericEntity
    {
        public string Label { get; set; }
    }
}
