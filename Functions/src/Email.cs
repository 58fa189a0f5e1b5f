/*
 * Sends HTML email through an SMTP server whose host, port and login all come from Settings, and
 * turns an exception into a mailed error report. Each SendMail overload builds a high-priority
 * MailMessage and a new SmtpClient on every call, sends once, and reports the outcome as a bool
 * instead of throwing. The message and client are disposed in finally whether the send worked or
 * not. The short overload uses Settings.EmailWebsite as sender, and SendError formats the
 * exception as HTML and hands it to that overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Functions
{
    public static class Email
    {
        public static bool SendMail(string EmailID, string subject, string message)
        {
            // Delegates with the configured site address as sender; if that setting is missing,
            // the MailMessage constructor throws inside the callee and false comes back.
            return SendMail(EmailID, subject, message, Settings.EmailWebsite);
        }

        public static bool SendMail(string EmailID, string subject, string message, string senderMail)
        {
            System.Net.Mail.MailMessage objNetMailMessage = null;
            System.Net.Mail.SmtpClient client = null;
            try
            {
                objNetMailMessage = new System.Net.Mail.MailMessage(senderMail, EmailID);

                objNetMailMessage.Subject = subject;
                objNetMailMessage.Priority = System.Net.Mail.MailPriority.High;
                objNetMailMessage.Body = message;
                objNetMailMessage.IsBodyHtml = true;

                client = new System.Net.Mail.SmtpClient(Settings.MailSMTP);

                // MailPort falls back to "25" when unset, but a non-numeric configured value makes
                // Convert.ToInt32 throw here, which the catch turns into false.
                client.Port = Convert.ToInt32(Settings.MailPort);

                System.Net.NetworkCredential credential = new System.Net.NetworkCredential(Settings.MailLogin, Settings.MailPass);
                client.UseDefaultCredentials = false;
                client.Credentials = credential;

                client.Send(objNetMailMessage);

                return true;
            }
            catch (Exception)
            {
                // Any failure, from a malformed address to a rejection by the SMTP server, ends
                // here; the exception is dropped, so callers learn only that the send did not
                // happen.
                return false;
            }
            finally
            {
                if (objNetMailMessage != null) objNetMailMessage.Dispose();
                if (client != null) client.Dispose();
            }
        }

        public static bool SendMail(string EmailID, string subject, string message, string senderMail,List<string> AttachFiles)
        {
            System.Net.Mail.MailMessage objNetMailMessage = null;
            System.Net.Mail.SmtpClient client = null;
            try
            {
                objNetMailMessage = new System.Net.Mail.MailMessage(senderMail, EmailID);

                objNetMailMessage.Subject = subject;
                objNetMailMessage.Priority = System.Net.Mail.MailPriority.High;
                objNetMailMessage.Body = message;
                objNetMailMessage.IsBodyHtml = true;
                // Each path is opened when its Attachment is built, so a missing file throws
                // before anything is sent; a null list makes the foreach throw, and both cases
                // return false.
                foreach (string file in AttachFiles)
                {
                    objNetMailMessage.Attachments.Add(new System.Net.Mail.Attachment(file));
                }

                client = new System.Net.Mail.SmtpClient(Settings.MailSMTP);

                client.Port = Convert.ToInt32(Settings.MailPort);

                System.Net.NetworkCredential credential = new System.Net.NetworkCredential(Settings.MailLogin, Settings.MailPass);
                client.UseDefaultCredentials = false;
                client.Credentials = credential;

                client.Send(objNetMailMessage);

                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                // The attachments are disposed on their own, as Mono's MailMessage.Dispose leaves
                // their files open.
                if (objNetMailMessage != null)
                {
                    objNetMailMessage.Attachments.Dispose();
                    objNetMailMessage.Dispose();
                }
                if (client != null) client.Dispose();
            }
        }
        public static bool SendError(Exception ex, string extra = "")
        {
            // Builds the HTML body in labelled sections; newlines(n) loops from 0 to n inclusive,
            // so newlines(1) yields two <br /> tags and newlines(2) yields three.
            StringBuilder content = new StringBuilder();
            Func<int, string> newlines = (count) =>
            {
                string temp = "";
                for (int i = 0; i <= count; i++) { temp += "<br />"; }
                return temp;
            };
            content.Append("Message:" + newlines(1) + ex.Message + newlines(2));
            content.Append("Stack:" + newlines(1) + ex.StackTrace + newlines(2));
            content.Append("Source:" + newlines(1) + ex.Source + newlines(2));
            content.Append("Type:" + newlines(1) + ex.GetType().Name + newlines(2));

            // Exact type match: only a WebException itself, not a subclass, adds the status line,
            // e.g. "HTTResponse: 404 Not Found", with an empty tail when the exception carries no
            // HTTP response.
            if (ex.GetType() == typeof(System.Net.WebException))
            {
                System.Net.WebException webex = (System.Net.WebException)ex;
                System.Net.HttpWebResponse response = webex.Response as System.Net.HttpWebResponse;
                content.Append("HTTResponse: " + (response != null ? (int)response.StatusCode + " " + response.StatusDescription : ""));
            }

            if (!string.IsNullOrEmpty(extra))
            {
                content.Append("Extra: " + newlines(1) + extra + newlines(2));
            }
            // Goes through the three-argument overload to a fixed support address, so this returns
            // false whenever delivery of the report fails.
            return SendMail("errors@support.example", "Error in Garrovo Updater", content.ToString());     
        }
    }
}
