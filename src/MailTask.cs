/*
 * Links a message to the SMTP task that reports its state.
 */
using LNetwork.SMTP;
namespace EmailSender
{
	public class MailTask : IMailTask
	{
		public IMessage message;
		public Result result;
		internal SMTPTask smtpTask;
		
		public bool IsSent
		{
			get
			{
				return smtpTask.Complete;
			}
		}
		public IMessage Message
		{
			get
			{
				return message;
			}
			set
			{
				message = value;
			}
		}
		public Result Result
		{
			get
			{
				// Built once on first read after completion, then cached; until then null unless
				// the field was set directly.
				if (result == null && smtpTask.Complete)
				{
					result = EmailSender.GetResult(smtpTask);
				}
				return result;
			}
		}
	}
}
