/*
 * The sender, recipient, subject and body that EmailSender.Send hands to each SMTPTask.
 */
namespace EmailSender
{
	public interface IMessage
	{
		string From
		{
			get;
			set;
		}
		
		string To
		{
			get;
			set;
		}
		
		string Subject
		{
			get;
			set;
		}
		
		string Body
		{
			get;
			set;
		}
	}
}
