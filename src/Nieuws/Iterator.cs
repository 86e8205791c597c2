/*
 * Holds a feed iterator's last flag and integer offset, both settable.
 */
namespace RennoLia.Shared.Nieuws
{
    public class Iterator
    {
        public bool last { get; set; }
        public int offset { get; set; }
    }
}
