/*
 * Indexed mail-task collection; Add returns the position of the new item.
 */
namespace EmailSender
{
	public interface IMailTasks
	{
		
		
		int Size
		{
			get;
		}
		MailTask this[int i]
		{
            get;
            set;
        }
		
		int Add(IMailTask mailTask);
		
		void Remove(IMailTask mailTask);
		
		void RemoveAt(int i);
	}
}
