namespace com.obrotro.wi.util
{
	/// <summary>
	/// The tasks a user can perform on their account once authenticated.
	/// </summary>
	public sealed class AccountTask
	{
		public static readonly AccountTask ACCOUNT_UNLOCK = new AccountTask();
		public static readonly AccountTask PASSWORD_RESET = new AccountTask();

		private AccountTask() {}
	}
}
