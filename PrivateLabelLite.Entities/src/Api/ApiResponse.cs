/*
 * Carries whether a call succeeded alongside its raw JSON response text.
 */
namespace PrivateLabelLite.Entities.Api
{
    public class ApiResponse
    {
        public bool IsSuccess { get; set; }

        public string ResponseJson { get; set; }
    }
}
