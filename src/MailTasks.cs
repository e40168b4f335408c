/*
 * ArrayList-backed IMailTasks; each member forwards to the base list.
 */
using System.Collections;

namespace EmailSender
{
	public class MailTasks : ArrayList, IMailTasks
	{
		
		
		public MailTask this[int i]
		{
			get
			{
				// Throws InvalidCastException for items added as other IMailTask types, which Add
				// permits.
				return (MailTask) base[i];
			}
			set
			{
				base[i] = value;
			}
		}
		public int Add(IMailTask mailTask)
		{
			return base.Add(mailTask);
		}
		public void Remove(IMailTask mailTask)
		{
			base.Remove(mailTask);
		}
		public void RemoveAt(int i)
		{
			base.RemoveAt(i);
		}
		public int Size
		{
			get
			{
				return base.Count;
			}
		}
	}
}
