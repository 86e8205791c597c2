/*
 * Carries a city id and a city name together as one parameter object.
 */
namespace RennoLia.Shared
{
    public class AAParams
    {
        public int cityId { get; set; }
        public string? cityName { get; set; }
    }
}
