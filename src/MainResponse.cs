/*
 * Wraps a result as a success flag, an error message and untyped Content that callers must cast.
 */
namespace RennoLia.Shared
{
    public class MainResponse
    {
        public bool IsSuccess { get; set; }
        public string? ErrorMessage { get; set; }
        public object? Content { get; set; }
    }
}
