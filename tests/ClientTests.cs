/*
 * Runs the client library end to end against the stub server: each test opens a context through
 * ASPNetContextFactory, answers questions, runs a task and checks the exception raised or the line
 * the stub prints for the change. Authenticated answers every question of the user in order, which
 * the stub demands before it grants any task.
 */
using System;
using System.Text;
using com.obrotro.wi.accountselfservice.aspnet;
using com.obrotro.wi.util;
using Xunit;

namespace Security.Tests
{
	/// <summary>
	/// What the client does, through ASPNetContextFactory, against the stand-in CPM server.
	/// </summary>
	public class ClientTests : IDisposable
	{
		/// <summary>
		/// alice has two questions, the second compared case-sensitively, and is registered for key
		/// recovery; bob has one question and is not. maxWrongAnswers 3 locks a user out on the
		/// third wrong answer, and minPasswordLength 8 makes the stub refuse "short".
		/// </summary>
		private const string Users =
			"<Users versionId=\"1\" maskAnswers=\"true\" confirmAnswers=\"false\" maxWrongAnswers=\"3\" minPasswordLength=\"8\">" +
			"  <User name=\"alice\" domain=\"EXAMPLE\" locked=\"true\" ukr=\"true\">" +
			"    <Question id=\"pet\" answer=\"Rex\">What was the name of your first pet?</Question>" +
			"    <Question id=\"city\" answer=\"Leeds\" caseSensitive=\"true\">In which city were you born?</Question>" +
			"  </User>" +
			"  <User name=\"bob\" domain=\"EXAMPLE\" locked=\"false\" ukr=\"false\">" +
			"    <Question id=\"pet\" answer=\"Tiddles\">What was the name of your first pet?</Question>" +
			"  </User>" +
			"</Users>";

		/// <summary>
		/// xUnit makes a new instance for each test, so each test has its own stub process and a
		/// lockout never reaches another test.
		/// </summary>
		private readonly CpmStubProcess stub = new CpmStubProcess(Users);

		public void Dispose()
		{
			stub.Dispose();
		}

		private QuestionBasedContext Start(string user, AccountTask task)
		{
			return new ASPNetContextFactory().getQuestionBasedContext(stub.Url, user, "EXAMPLE", task);
		}

		private QuestionBasedContext Authenticated(string user, AccountTask task)
		{
			QuestionBasedContext context = Start(user, task);
			foreach (string answer in (user == "alice" ? new[] { "Rex", "Leeds" } : new[] { "Tiddles" }))
			{
				context.answerCurrentQuestion(answer);
			}
			return context;
		}

		[Fact]
		public void AuthenticatesByAnsweringEachQuestion()
		{
			QuestionBasedContext context = Start("alice", AccountTask.ACCOUNT_UNLOCK);
			Assert.Equal("What was the name of your first pet?", context.getCurrentQuestionText());
			Assert.Equal(1, context.getQuestionIdx());
			Assert.Equal(2, context.getQuestionCount());
			Assert.True(context.getMaskAnswerFields());
			Assert.False(context.getRequireAnswerConfirmation());

			// The pet question has no caseSensitive attribute, so the stub compares ignoring case
			// and "rex" matches "Rex".
			context.answerCurrentQuestion("rex");
			Assert.Equal("In which city were you born?", context.getCurrentQuestionText());
			Assert.Equal(2, context.getQuestionIdx());

			context.answerCurrentQuestion("Leeds");
			Assert.Null(context.getCurrentQuestionText());
			stub.WaitForLine("EXAMPLE\\alice: authenticated");
		}

		[Fact]
		public void UnlocksTheAccountOnceAuthenticated()
		{
			Authenticated("alice", AccountTask.ACCOUNT_UNLOCK).unlockAccount();
			stub.WaitForLine("EXAMPLE\\alice: account unlocked");
		}

		[Fact]
		public void UnlockIsDeniedBeforeAuthenticationAndInAResetSession()
		{
			Assert.Throws<TaskDeniedException>(() => Start("alice", AccountTask.ACCOUNT_UNLOCK).unlockAccount());
			// The first context has answered nothing, and the reset session does not hold the
			// unlock service, so the stub refuses both.
			Assert.Throws<TaskDeniedException>(() => Authenticated("alice", AccountTask.PASSWORD_RESET).unlockAccount());
		}

		[Fact]
		public void ResetsThePasswordAndStoresTheKeyRecoveryData()
		{
			Authenticated("alice", AccountTask.PASSWORD_RESET).resetPassword("N3w-passw0rd");
			stub.WaitForLine("EXAMPLE\\alice: password set to \"N3w-passw0rd\"");
			// This line is printed only if the reset session asked for key recovery data, which
			// the stub's StoreUKR requires; the secret expected is the new password's UTF-8 bytes
			// in Base64.
			stub.WaitForLine("EXAMPLE\\alice: key recovery secret stored: " +
				Convert.ToBase64String(Encoding.UTF8.GetBytes("N3w-passw0rd")));
		}

		[Fact]
		public void ResetRefusesAShortPasswordAndIgnoresAMissingKeyRecoveryRegistration()
		{
			Assert.Throws<InvalidNewPasswordException>(() =>
				Authenticated("alice", AccountTask.PASSWORD_RESET).resetPassword("short"));

			// Storing bob's secret draws UKRNotRegistered from the stub, yet resetPassword must
			// still succeed.
			Authenticated("bob", AccountTask.PASSWORD_RESET).resetPassword("Long-enough");
			stub.WaitForLine("EXAMPLE\\bob: password set to \"Long-enough\"");
		}

		[Fact]
		public void WrongAnswersAreRefusedUntilTheUserIsLockedOut()
		{
			QuestionBasedContext context = Start("alice", AccountTask.ACCOUNT_UNLOCK);
			context.answerCurrentQuestion("Rex");
			// The city question is case-sensitive, so "leeds" is wrong answer 1 and the question
			// stays current; "York" is 2; "Hull" is 3, and the stub's lockout check, run after
			// counting, turns that refusal into UserLockedOut.
			Assert.Throws<IncorrectAnswerException>(() => context.answerCurrentQuestion("leeds"));
			Assert.Equal("In which city were you born?", context.getCurrentQuestionText());
			Assert.Throws<IncorrectAnswerException>(() => context.answerCurrentQuestion("York"));
			Assert.Throws<UserLockedOutException>(() => context.answerCurrentQuestion("Hull"));

			// The stub keeps the count on the user, not on the session, so a new start is refused
			// too.
			Assert.Throws<UserLockedOutException>(() => Start("alice", AccountTask.ACCOUNT_UNLOCK));
		}

		[Fact]
		public void StartFailsForBadArgumentsUnknownUsersAndMissingServers()
		{
			Assert.Throws<ArgumentNullException>(() =>
				new ASPNetContextFactory().getQuestionBasedContext(stub.Url, null, "EXAMPLE", AccountTask.ACCOUNT_UNLOCK));
			Assert.Throws<TaskDeniedException>(() => Start("mallory", AccountTask.ACCOUNT_UNLOCK));

			ServiceCommunicationException badUrl = Assert.Throws<ServiceCommunicationException>(() =>
				new ASPNetContextFactory().getQuestionBasedContext("no url", "alice", "EXAMPLE", AccountTask.ACCOUNT_UNLOCK));
			Assert.Contains("'no url'", badUrl.Message);

			string noServer = stub.Url;
			// Nothing listens on the port after this; the test's own Dispose later runs again and
			// skips Kill because the process has exited.
			stub.Dispose();
			ServiceCommunicationException unreachable = Assert.Throws<ServiceCommunicationException>(() =>
				new ASPNetContextFactory().getQuestionBasedContext(noServer, "alice", "EXAMPLE", AccountTask.ACCOUNT_UNLOCK));
			Assert.Contains(noServer + "AuthSvc.asmx", unreachable.Message);
		}
	}
}
