// Stand-in for the LNetwork SMTP client, which is not to be had: it sends through MailKit.
using System;
using System.IO;
using System.Text;
using System.Threading;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace LNetwork.SMTP
{
	public class SMTPTask
	{
		public volatile bool Complete;
		public int ReplyCode;
		public string ReplyText = string.Empty;
		public string Log = string.Empty;
		public Exception Error;
		public SMTPTask(string host, int port, string from, string to, string subject, string body)
		{
			new Thread(() => Run(host, port, from, to, subject, body)).Start();
		}
		private void Run(string host, int port, string from, string to, string subject, string body)
		{
			MemoryStream stream = new MemoryStream();
			try
			{
				MimeMessage message = new MimeMessage();
				message.From.Add(MailboxAddress.Parse(from));
				message.To.Add(MailboxAddress.Parse(to));
				message.Subject = subject;
				message.Body = new TextPart("plain") { Text = body };
				using (SmtpClient client = new SmtpClient(new ProtocolLogger(stream)))
				{
					client.Connect(host, port, SecureSocketOptions.None);
					ReplyText = client.Send(message);
					ReplyCode = (int) SmtpStatusCode.Ok;
					client.Disconnect(true);
				}
			}
			catch (SmtpCommandException e)
			{
				ReplyCode = (int) e.StatusCode;
				ReplyText = e.Message;
				Error = e;
			}
			catch (Exception e)
			{
				Error = e;
			}
			Log = Encoding.UTF8.GetString(stream.ToArray());
			Complete = true;
		}
	}
}
