namespace PrivateLabelLite.Entities.Email
{
    using System.Net.Mail;
    using PrivateLabelLite.Entities.Common;
    public class EmailHelper
    {
        /// <summary>
        /// Sends the email.
        /// </summary>
        /// <param name="email">The email.</param>
        public static Response SendMail(EmailDetails email)
        {
            // The sender comes from configuration and is lower-cased; To, Subject and Body are
            // passed straight to MailMessage.
            using MailMessage mail = new System.Net.Mail.MailMessage(ConfigKeys.NotificationEmailFrom.ToLower(), email.To, email.Subject, email.Body);
            // Bodies are sent as HTML, so callers must supply markup-ready text.
            mail.IsBodyHtml = true;
            // Host and port come from the application's appSettings (SmtpHost, SmtpPort).
            using SmtpClient smtp = new SmtpClient(ConfigKeys.SmtpHost, ConfigKeys.SmtpPort);
            smtp.EnableSsl = true;
            // Send throws on SMTP failure, so this method never returns a Response with IsValid
            // false.
            smtp.Send(mail);
            return new Response() { IsValid = true };
        }

        /// <summary>
        /// Determines whether [is valid email] [the specified email].
        /// </summary>
        /// <param name="email">The email.</param>
        public static bool IsValidEmail(string email)
        {
            try
            {
                // MailAddress throws on null, empty or malformed input, and the catch turns that
                // into false.
                MailAddress mailAddress = new MailAddress(email);
                return mailAddress.Address == email;
            }
            catch
            {
                return false;
            }
        }
    }
}
