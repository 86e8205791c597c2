/*
 * Holds the same last flag and offset pair, read as the iterator member of NieuwsNationaalObject.
 */
namespace RennoLia.Shared.NieuwsNationaal
{
    public class Iterator
    {
        public bool last { get; set; }
        public int offset { get; set; }
    }
}
