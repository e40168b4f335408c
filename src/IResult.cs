/*
 * Outcome of a send: its own code, name and description, the SMTP reply code and text, and a log.
 */
namespace EmailSender
{
	public interface IResult 
	{
		
		
		int Code
		{
			get;
			set;
		}
		
		string Name
		{
			get;
			set;
		}
		
		string Description
		{
			get;
			set;
		}
		
		int SMTPCode
		{
			get;
			set;
		}
		
		string SMTPMessage
		{
			get;
			set;
		}
		
		string Log
		{
			get;
			set;
		}
	}
}
