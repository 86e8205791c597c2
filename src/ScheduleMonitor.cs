/*
 * Records a named entry's last run time, defaulting to creation time, and its result text.
 */
namespace RennoLia.Shared
{
    public class ScheduleMonitor
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public DateTime LastRun { get; set; } = DateTime.Now;
        public string? Result { get; set; }
    }
}
