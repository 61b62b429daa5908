/*
 * Checks mail sending and address validation. Sending is verified by finding the written message
 * file in a local mail directory and searching its raw text for the sender, recipient, HTML
 * content type and body.
 */
using System;
using System.IO;
using System.Linq;
using PrivateLabelLite.Entities.Common;
using PrivateLabelLite.Entities.Email;
using Xunit;

namespace PrivateLabelLite.Tests
{
    public class EmailHelperTests
    {
        [Fact]
        public void SendMail_DeliversHtmlMailFromLowerCasedSender()
        {
            // A fresh Guid in the subject lets Single pick this run's file among files left by
            // earlier runs, and Single throws if no file or several files match.
            var subject = "Order " + Guid.NewGuid();

            var response = EmailHelper.SendMail(new EmailDetails { To = "buyer@example.com", Subject = subject, Body = "<p>Your order is ready</p>" });

            Assert.True(response.IsValid);
            var message = Directory.GetFiles("/tmp/privatelabellite/mail/new").Select(File.ReadAllText).Single(m => m.Contains(subject));
            Assert.Contains("From: notifications@reseller.example", message);
            Assert.Contains("To: buyer@example.com", message);
            Assert.Contains("text/html", message);
            Assert.Contains("<p>Your order is ready</p>", message);
        }

        [Fact]
        public void IsValidEmail_AcceptsOnlyAPlainAddress()
        {
            Assert.True(EmailHelper.IsValidEmail("buyer@example.com"));
            Assert.False(EmailHelper.IsValidEmail("Buyer <buyer@example.com>"));
            Assert.False(EmailHelper.IsValidEmail(""));
        }
    }
}
