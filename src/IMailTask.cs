/*
 * Pairs a message with whether it was sent and its outcome.
 */
namespace EmailSender
{
	public interface IMailTask
	{
		
		IMessage Message
		{
			get;
			set;
		}
		bool IsSent
		{
			get;
		}
		Result Result
		{
			get;
		}
	}
}
