/*
 * Checks that the XML document classes of two namespaces, the generated one and the older aspnet
 * one, write their values into namespace-qualified XML and read it back unchanged. Each case
 * builds a document, serializes it with ToXml, passes the text through FromXml and ToXml again in
 * AssertReadsBack, and also looks for chosen values in the text. The two test methods cover the
 * same kinds of document with the same values, so a difference between the namespaces shows up as
 * one failing method.
 */
using System;
using Xunit;
using A = com.obrotro.wi.accountselfservice.aspnet;
using G = com.obrotro.wi.accountselfservice.aspnet.generated;

namespace Security.Tests
{
	public class DocumentTests
	{
		/// <summary>
		/// The Kind of this DateTime is Unspecified, so the serializer writes it with no time zone
		/// offset and the tests can look for a fixed text whatever the machine's zone.
		/// </summary>
		private static readonly DateTime Expiry = new DateTime(2026, 12, 18, 10, 30, 0);

		/// <summary>
		/// The document's XML holds each value, and reading it back then writing it again gives the same XML.
		/// </summary>
		private static void AssertReadsBack(string xml, Func<string, string> readAndWrite, params string[] values)
		{
			Assert.Contains("http://www.obrotro.com/WSAuth_V1", xml);
			foreach (string value in values)
			{
				Assert.Contains(value, xml);
			}
			// Comparing whole strings means a value lost on reading, or written back in another
			// form or order, fails the test, not just a value that is missing.
			Assert.Equal(xml, readAndWrite(xml));
		}

		[Fact]
		public void GeneratedDocumentsReadBackTheirOwnXml()
		{
			AssertReadsBack(new G.ServiceVersionType("5.1.1.0").ToXml(), x => G.ServiceVersionType.FromXml(x).ToXml(),
				"5.1.1.0");
			AssertReadsBack(new G.IdentityDataType("alice", "EXAMPLE").ToXml(), x => G.IdentityDataType.FromXml(x).ToXml(),
				"alice", "EXAMPLE");
			AssertReadsBack(new G.RequestedServicesType(new[] { A.ServiceType.SSPR, A.ServiceType.Store_UKR }).ToXml(),
				x => G.RequestedServicesType.FromXml(x).ToXml(), "SSPR", "Store_UKR");
			// Optional members are written only when their matching Specified flag is true, so
			// each flag is set; the quoted "7" and "2" pick out the attribute values rather than
			// any digit elsewhere in the text.
			AssertReadsBack(new G.AuthQuestionType {
					versionId = "7", questionCount = 2, questionCountSpecified = true,
					maskAuthAnswers = true, maskAuthAnswersSpecified = true,
					confirmAuthAnswers = true, confirmAuthAnswersSpecified = true,
					Question = new G.QuestionType { id = "pet", isAnswerCaseSensitive = true, isAnswerCaseSensitiveSpecified = true,
						Text = new[] { new G.QuestionTypeText { langId = "en", Value = "First pet?" } } } }.ToXml(),
				x => G.AuthQuestionType.FromXml(x).ToXml(), "\"7\"", "\"2\"", "maskAuthAnswers", "confirmAuthAnswers", "pet",
				"isAnswerCaseSensitive", "First pet?");
			// Item holds either a string or a question: a string is written as a UKRData element,
			// and the next case shows a question written as NextQuestion.
			AssertReadsBack(new G.NextQuestionStateType { authComplete = true, authCompleteSpecified = true, Item = "ukr-data" }.ToXml(),
				x => G.NextQuestionStateType.FromXml(x).ToXml(), "authComplete", "<UKRData>ukr-data</UKRData>");
			AssertReadsBack(new G.NextQuestionStateType { Item = new G.QuestionType { id = "city" } }.ToXml(),
				x => G.NextQuestionStateType.FromXml(x).ToXml(), "NextQuestion", "city");
			AssertReadsBack(new G.AnswerAuthQuestionType { versionId = "7", requestUKRData = true, requestUKRDataSpecified = true,
					Answer = new G.AnswerType { questionId = "pet", langId = "en", Value = "Rex" } }.ToXml(),
				x => G.AnswerAuthQuestionType.FromXml(x).ToXml(), "\"7\"", "requestUKRData", "pet", "\"en\"", "Rex");
			// The signature bytes are sought in Base64, the form in which XmlSerializer writes a
			// byte array.
			AssertReadsBack(new G.AuthTokenType {
					IdentityData = new G.IdentityDataType("alice", "EXAMPLE"),
					AuthenticatorData = new[] { new G.AuthTokenTypeAuthenticatorData {
						method = A.AuthType.QBA, methodSpecified = true, isComplete = true, isCompleteSpecified = true, Value = "qba-data" } },
					AuthorizedService = new[] { new A.AuthTokenTypeAuthorizedService {
						service = A.ServiceType.SSAU, serviceSpecified = true, timeStamp = Expiry, timeStampSpecified = true, Value = "granted" } },
					SessionData = "session", SignatureData = new byte[] { 1, 2, 3 },
					expirationDate = Expiry, expirationDateSpecified = true }.ToXml(),
				x => G.AuthTokenType.FromXml(x).ToXml(), "alice", "QBA", "qba-data", "SSAU", "granted", "session", "AQID",
				"2026-12-18T10:30:00");
		}

		/// <summary>
		/// Mirrors the generated cases with the aspnet namespace's classes; AuthQuestionType is
		/// built here without the mask and confirm settings, and there is no NextQuestion case.
		/// </summary>
		[Fact]
		public void OlderDocumentsReadBackTheirOwnXml()
		{
			AssertReadsBack(new A.ServiceVersionType("5.1.1.0").ToXml(), x => A.ServiceVersionType.FromXml(x).ToXml(),
				"5.1.1.0");
			AssertReadsBack(new A.IdentityDataType("alice", "EXAMPLE").ToXml(), x => A.IdentityDataType.FromXml(x).ToXml(),
				"alice", "EXAMPLE");
			AssertReadsBack(new A.RequestedServicesType(new[] { A.ServiceType.SSAU, A.ServiceType.Store_UKR }).ToXml(),
				x => A.RequestedServicesType.FromXml(x).ToXml(), "SSAU", "Store_UKR");
			AssertReadsBack(new A.AuthQuestionType { versionId = "7", questionCount = 2, questionCountSpecified = true,
					Question = new A.QuestionType { id = "pet",
						Text = new[] { new A.QuestionTypeText { langId = "en", Value = "First pet?" } } } }.ToXml(),
				x => A.AuthQuestionType.FromXml(x).ToXml(), "\"7\"", "\"2\"", "pet", "First pet?");
			AssertReadsBack(new A.NextQuestionStateType { authComplete = true, authCompleteSpecified = true, Item = "ukr-data" }.ToXml(),
				x => A.NextQuestionStateType.FromXml(x).ToXml(), "authComplete", "<UKRData>ukr-data</UKRData>");
			AssertReadsBack(new A.AnswerAuthQuestionType { versionId = "7", requestUKRData = true, requestUKRDataSpecified = true,
					Answer = new A.AnswerType { questionId = "pet", langId = "en", Value = "Rex" } }.ToXml(),
				x => A.AnswerAuthQuestionType.FromXml(x).ToXml(), "\"7\"", "requestUKRData", "pet", "\"en\"", "Rex");
			AssertReadsBack(new A.AuthTokenType {
					IdentityData = new A.IdentityDataType("alice", "EXAMPLE"),
					AuthenticatorData = new[] { new A.AuthTokenTypeAuthenticatorData {
						method = A.AuthType.QBA, methodSpecified = true, isComplete = true, isCompleteSpecified = true, Value = "qba-data" } },
					AuthorizedService = new[] { new A.AuthTokenTypeAuthorizedService {
						service = A.ServiceType.SSAU, serviceSpecified = true, timeStamp = Expiry, timeStampSpecified = true, Value = "granted" } },
					SessionData = "session", SignatureData = new byte[] { 1, 2, 3 },
					expirationDate = Expiry, expirationDateSpecified = true }.ToXml(),
				x => A.AuthTokenType.FromXml(x).ToXml(), "alice", "QBA", "qba-data", "SSAU", "granted", "session", "AQID",
				"2026-12-18T10:30:00");
		}
	}
}
