namespace com.obrotro.wi.util
{
	/// <summary>
	/// Creates the contexts through which a host site works with a user's account.
	/// </summary>
	public interface ContextFactory
	{
		QuestionBasedContext getQuestionBasedContext(string url, string username, string domain, AccountTask task);
	}
}
