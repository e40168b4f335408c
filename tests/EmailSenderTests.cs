/*
 * Starts a local netDumbster SMTP server and sends one good message and one with an empty
 * recipient through EmailSender. It then waits for both and checks that only the good one reached
 * the server, with Code 0, reply 250 and a protocol log, while the bad one ends with Code 1.
 */
using System.Threading;
using EmailSender;
using netDumbster.smtp;
using Xunit;

public class EmailSenderTests
{
	private class Message : IMessage
	{
		private string from;
		private string to;
		private string subject = "Hello";
		private string body = "Hello there.";
		public Message(string from, string to)
		{
			this.from = from;
			this.to = to;
		}
		public string From
		{
			get
			{
				return from;
			}
			set
			{
				from = value;
			}
		}
		public string To
		{
			get
			{
				return to;
			}
			set
			{
				to = value;
			}
		}
		public string Subject
		{
			get
			{
				return subject;
			}
			set
			{
				subject = value;
			}
		}
		public string Body
		{
			get
			{
				return body;
			}
			set
			{
				body = value;
			}
		}
	}

	[Fact]
	public void SendsEachTaskAndTellsHowItWent()
	{
		using (SimpleSmtpServer server = SimpleSmtpServer.Start())
		{
			MailTask good = new MailTask();
			good.Message = new Message("sender@example.com", "to@example.com");
			MailTask bad = new MailTask();
			bad.Message = new Message("sender@example.com", "");
			MailTasks mailTasks = new MailTasks();
			mailTasks.Add(good);
			mailTasks.Add(bad);
			new EmailSender.EmailSender("127.0.0.1", server.Configuration.Port).Send(mailTasks);
			// SpinUntil returns false after 30000 ms, so a task that never finishes fails the test
			// instead of hanging it.
			Assert.True(SpinWait.SpinUntil(() => good.IsSent && bad.IsSent, 30000));
			Assert.Equal(0, good.Result.Code);
			Assert.Equal(250, good.Result.SMTPCode);
			Assert.Contains("MAIL FROM:<sender@example.com>", good.Result.Log);
			Assert.Equal(1, server.ReceivedEmailCount);
			Assert.Equal(1, bad.Result.Code);
		}
	}
}
