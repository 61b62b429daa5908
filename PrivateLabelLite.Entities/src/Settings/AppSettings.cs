namespace PrivateLabelLite.Entities.Settings
{
    /// <summary>
    /// One site setting as a key and its value.
    /// </summary>
    public class AppSettings
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
