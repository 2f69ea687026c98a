/*
 * Checks every fault name SoapFaultConverter knows, with and without a detail, and messages it
 * must not map.
 */
using System;
using com.obrotro.wi.util;
using Xunit;

namespace Security.Tests
{
	public class SoapFaultConverterTests
	{
		[Fact]
		public void EachFaultNameGivesItsExceptionAndUnknownMessagesGiveNull()
		{
			var faults = new[] {
				Tuple.Create("TaskDenied", typeof(TaskDeniedException)),
				Tuple.Create("UserLockedOut", typeof(UserLockedOutException)),
				Tuple.Create("IncorrectAnswer", typeof(IncorrectAnswerException)),
				Tuple.Create("InvalidNewPassword", typeof(InvalidNewPasswordException)),
				Tuple.Create("UKRNotRegistered", typeof(UKRNotRegisteredException)),
			};
			foreach (var fault in faults)
			{
				// The name is cut at the first ": ", so the detail keeps its own ": more"; with no
				// separator the whole string is both name and message.
				WIException withDetail = SoapFaultConverter.convertToWIException(fault.Item1 + ": the detail: more");
				Assert.IsType(fault.Item2, withDetail);
				Assert.Equal("the detail: more", withDetail.Message);

				WIException bare = SoapFaultConverter.convertToWIException(fault.Item1);
				Assert.IsType(fault.Item2, bare);
				Assert.Equal(fault.Item1, bare.Message);
			}

			Assert.Null(SoapFaultConverter.convertToWIException("Server was unable to process request."));
			// The name must match whole, so "TaskDeniedLater" is unknown; an empty string has no
			// separator, so its name is empty.
			Assert.Null(SoapFaultConverter.convertToWIException("TaskDeniedLater: detail"));
			Assert.Null(SoapFaultConverter.convertToWIException(""));
		}
	}
}
