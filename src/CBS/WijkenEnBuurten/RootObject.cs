/*
 * Response wrapper with a metadata string and an array of Value items.
 */
namespace RennoLia.Shared.CBS.WijkenEnBuurten
{
    public class RootObject
    {
        public string odatametadata { get; set; }
        public Value[] value { get; set; }
    }
}
