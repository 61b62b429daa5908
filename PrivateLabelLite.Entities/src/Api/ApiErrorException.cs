namespace PrivateLabelLite.Entities.Api
{
    using System;
    /// <summary>
    /// Raised when an API call fails.
    /// </summary>
    public class ApiErrorException : Exception
    {
        public ApiErrorException(string message) : base(message)
        {
        }
    }
}
