/*
 * Reads mail settings from appSettings anew on every access, with nothing cached.
 */
namespace PrivateLabelLite.Entities.Common
{
    using System.Configuration;
    /// <summary>
    /// Settings read from the caller's appSettings.
    /// </summary>
    public static class ConfigKeys
    {
        public static string NotificationEmailFrom => ConfigurationManager.AppSettings["NotificationEmailFrom"];

        public static string SmtpHost => ConfigurationManager.AppSettings["SmtpHost"];

        /// <summary>
        /// If SmtpPort is missing or is not a number, int.Parse throws on every access.
        /// </summary>
        public static int SmtpPort => int.Parse(ConfigurationManager.AppSettings["SmtpPort"]);
    }
}
