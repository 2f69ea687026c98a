namespace com.obrotro.wi.util
{
	/// <summary>
	/// Turns the fault string of a CPM SOAP fault ("Name" or "Name: detail") into the exception it stands for.
	/// </summary>
	public static class SoapFaultConverter
	{
		/// <returns>The exception for a known fault name, or null.</returns>
		public static WIException convertToWIException(string faultMessage)
		{
			int sep = faultMessage.IndexOf(": ");
			string name = (sep < 0 ? faultMessage : faultMessage.Substring(0, sep));
			string detail = (sep < 0 ? faultMessage : faultMessage.Substring(sep + 2));

			switch (name)
			{
				case "TaskDenied": return new TaskDeniedException(detail);
				case "UserLockedOut": return new UserLockedOutException(detail);
				case "IncorrectAnswer": return new IncorrectAnswerException(detail);
				case "InvalidNewPassword": return new InvalidNewPasswordException(detail);
				case "UKRNotRegistered": return new UKRNotRegisteredException(detail);
				default: return null;
			}
		}
	}
}
