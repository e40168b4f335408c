/*
 * Plain data holder for a send's outcome; every field starts at zero or an empty string, so unset
 * values do not read as null.
 */
namespace EmailSender
{
	public class Result : IResult
	{
		private int smtpCode = 0;
		private string smtpMessage = string.Empty;
		private int code = 0;
		private string name = string.Empty;
		private string description = string.Empty;
		private string log = string.Empty;
		/// <summary>
		/// Setters store any value unchecked, so an assigned null replaces the empty default.
		/// </summary>
		public int Code
		{
			get
			{
				return code;
			}
			set
			{
				code = value;
			}
		}
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}
		public int SMTPCode
		{
			get
			{
				return smtpCode;
			}
			set
			{
				smtpCode = value;
			}
		}
		public string SMTPMessage
		{
			get
			{
				return smtpMessage;
			}
			set
			{
				smtpMessage = value;
			}
		}
		/// <summary>
		/// Each set replaces the whole log; nothing here appends to it.
		/// </summary>
		public string Log
		{
			get
			{
				return log;
			}
			set
			{
				log = value;
			}
		}
	}
}
