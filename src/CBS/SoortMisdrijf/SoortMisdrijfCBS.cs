/*
 * A metadata string plus Value entries with key, title and description.
 */
namespace RennoLia.Shared.CBS.SoortMisdrijf
{
    public class Rootobject
    {
        public string odatametadata { get; set; }
        public Value[] value { get; set; }
    }

    public class Value
    {
        public string Key { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Typed object, so any value fits, null included.
        /// </summary>
        public object CategoryGroupID { get; set; }
    }

}
