/*
 * Holds four integer counts as one plain data object, each 0 until set.
 */
namespace RennoLia.Shared
{
    public class AAData
    {
        public int deelnemersCount { get; set; }
        public int wijkenCount { get; set; }
        public int wagroepenCount { get; set; }
        public int fbgroepenCount { get; set; }
    }
}
