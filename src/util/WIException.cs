using System;
using System.Resources;

namespace com.obrotro.wi.util
{
	/// <summary>
	/// Base of the exceptions raised while working with a user's account.
	/// </summary>
	public class WIException : Exception
	{
		public WIException(string message) : base(message) {}
	}

	public class TaskDeniedException : WIException
	{
		public TaskDeniedException(string message) : base(message) {}
	}

	public class UserLockedOutException : WIException
	{
		public UserLockedOutException(string message) : base(message) {}
	}

	public class IncorrectAnswerException : WIException
	{
		public IncorrectAnswerException(string message) : base(message) {}
	}

	public class InvalidNewPasswordException : WIException
	{
		public InvalidNewPasswordException(string message) : base(message) {}
	}

	public class UKRNotRegisteredException : WIException
	{
		public UKRNotRegisteredException(string message) : base(message) {}
	}

	/// <summary>
	/// The CPM services could not be reached or failed; the message is the string resource named by the key,
	/// formatted with the given arguments.
	/// </summary>
	public class ServiceCommunicationException : WIException
	{
		private static ResourceManager strings = new ResourceManager("com.obrotro.wi.util.Strings",
			typeof(ServiceCommunicationException).Assembly);

		public ServiceCommunicationException(string key, object[] args)
			: base(String.Format(strings.GetString(key), args)) {}
	}
}
