/*
 * Turns each mail task's message into an SMTPTask aimed at one host and port, and maps a finished
 * SMTPTask to a Result.
 */
using LNetwork.SMTP;

namespace EmailSender
{
	public class EmailSender
	{
		private string host;
		private int port;
		public EmailSender(string host, int port)
		{
			this.host = host;
			this.port = port;
		}
		public void Send(IMailTasks mailTasks)
		{
			for (int i = 0; i < mailTasks.Size; i++)
			{
				IMessage message = mailTasks[i].Message;
				mailTasks[i].smtpTask = new SMTPTask(host, port, message.From, message.To, message.Subject, message.Body);
			}
		}
		internal static Result GetResult(SMTPTask smtpTask)
		{
			Result result = new Result();
			result.SMTPCode = smtpTask.ReplyCode;
			result.SMTPMessage = smtpTask.ReplyText;
			result.Log = smtpTask.Log;
			// A null Error alone decides success (Code 0), otherwise Code 1 with the exception's
			// message; reply code, text and log are copied either way.
			if (smtpTask.Error == null)
			{
				result.Code = 0;
				result.Name = "Sent";
				result.Description = "The server accepted the message.";
			}
			else
			{
				result.Code = 1;
				result.Name = "Failed";
				result.Description = smtpTask.Error.Message;
			}
			return result;
		}
	}
}
