namespace PrivateLabelLite.Entities.Common
{
    /// <summary>
    /// Outcome of an operation such as sending a mail.
    /// </summary>
    public class Response
    {
        public bool IsValid { get; set; }
    }
}
