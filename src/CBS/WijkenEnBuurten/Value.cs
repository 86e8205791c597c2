namespace RennoLia.Shared.CBS.WijkenEnBuurten
{
    /// <summary>
    /// One wijk or buurt from the CBS lookup table; Key is the WK or BU code.
    /// </summary>
    public class Value
    {
        public string Key { get; set; }
        public string Title { get; set; }
    }
}
