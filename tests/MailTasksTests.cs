/*
 * Traces the list rules: Add returns the new index (0, then 1); after Add(first) and [2]=third the
 * list is first, second, third; Remove(first) leaves second, third; RemoveAt(0) leaves only third.
 */
using EmailSender;
using Xunit;

public class MailTasksTests
{
	[Fact]
	public void KeepsTheListOfTasks()
	{
		IMailTasks mailTasks = new MailTasks();
		MailTask first = new MailTask();
		MailTask second = new MailTask();
		MailTask third = new MailTask();
		Assert.Equal(0, mailTasks.Add(first));
		Assert.Equal(1, mailTasks.Add(second));
		mailTasks.Add(first);
		mailTasks[2] = third;
		mailTasks.Remove(first);
		Assert.Same(second, mailTasks[0]);
		mailTasks.RemoveAt(0);
		Assert.Same(third, mailTasks[0]);
		Assert.Equal(1, mailTasks.Size);
	}
}
