namespace PrivateLabelLite.Entities.Common
{
    using System.Configuration;
    /// <summary>
    /// Settings read from the caller's appSettings.
    /// </summary>
    public static class ConfigKeys
    {
        public static string NotificationEmailFrom
        {
            get { return ConfigurationManager.AppSettings["NotificationEmailFrom"]; }
        }

        public static string SmtpHost
        {
            get { return ConfigurationManager.AppSettings["SmtpHost"]; }
        }

        public static int SmtpPort
        {
            get { return int.Parse(ConfigurationManager.AppSettings["SmtpPort"]); }
        }
    }
}
