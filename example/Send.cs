/*
 * Reads tab-separated lines from standard input into MailTasks and, only once input ends, sends
 * them all through EmailSender using the host, port and sender address given as the three
 * arguments. The last loop then waits until each task reports IsSent, in order, before printing
 * its outcome numbered from 1.
 */
#:project ../src/EmailSender.csproj
#:property Nullable=disable
using System;
using System.Threading;
using EmailSender;

// Sends each line of standard input (recipient, subject and body, split by tabs) and prints each task's Result.
public class Send
{
	private class Message : IMessage
	{
		private string from;
		private string to;
		private string subject;
		private string body;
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

	public static void Main(string[] args)
	{
		MailTasks mailTasks = new MailTasks();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// Each line needs at least three tab-separated fields or parts[2] throws; any fields
			// after the third are ignored.
			string[] parts = line.Split('\t');
			Message message = new Message();
			message.From = args[2];
			message.To = parts[0];
			message.Subject = parts[1];
			message.Body = parts[2];
			MailTask mailTask = new MailTask();
			mailTask.Message = message;
			mailTasks.Add(mailTask);
		}
		new EmailSender.EmailSender(args[0], int.Parse(args[1])).Send(mailTasks);
		for (int i = 0; i < mailTasks.Size; i++)
		{
			// With no timeout this blocks until the task reports IsSent, however long that takes.
			SpinWait.SpinUntil(() => mailTasks[i].IsSent);
			Result result = mailTasks[i].Result;
			Console.WriteLine("{0}: {1} {2} {3} {4} {5}", i + 1, result.Code, result.Name, result.SMTPCode, result.SMTPMessage, result.Description);
		}
	}
}
