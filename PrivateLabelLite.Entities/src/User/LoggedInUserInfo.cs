namespace PrivateLabelLite.Entities.User
{
    /// <summary>
    /// The user of the current session, known by email.
    /// </summary>
    public class LoggedInUserInfo
    {
        public string Email { get; set; }
    }
}
