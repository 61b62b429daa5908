namespace PrivateLabelLite.Entities.User
{
    /// <summary>
    /// An end user's id, name and email.
    /// </summary>
    public class EndUserDetail
    {
        public decimal EnduserId { get; set; }

        public string EndUserName { get; set; }

        public string Email { get; set; }
    }
}
