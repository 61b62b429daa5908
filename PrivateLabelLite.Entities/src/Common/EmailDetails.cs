namespace PrivateLabelLite.Entities.Common
{
    /// <summary>
    /// A mail to send: recipient, subject and HTML body.
    /// </summary>
    public class EmailDetails
    {
        public string To { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }
    }
}
