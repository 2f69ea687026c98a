using System;
using System.Web.Services;
using System.Xml.Serialization;

using com.obrotro.wi.util;

namespace com.obrotro.wi.accountselfservice.aspnet
{
	public class ASPNetContextFactory : ContextFactory
	{
	    public ASPNetContextFactory() {}

		public QuestionBasedContext getQuestionBasedContext(string url, string username, string domain,
			AccountTask task)
		{
			return new ASPNetQuestionBasedContext(url, username, domain, task);
		}
	}

	internal class ASPNetQuestionBasedContext : QuestionBasedContext
	{
		/* CPM Services */
		private com.obrotro.wi.accountselfservice.aspnet.generated.AuthSvcSoap authSvc;
		private com.obrotro.wi.accountselfservice.aspnet.generated.PwdResetSvcSoap pwdResetSvc;
		private com.obrotro.wi.accountselfservice.aspnet.generated.KeyRecoverySvcSoap keyRecSvc;

		/* The task passed in to/created by the constructor. */
		private AccountTask task;

		/* Token used by CPM Web Services to track state */
		private string authToken;

		/* The current question to be answered. */
		private com.obrotro.wi.accountselfservice.aspnet.generated.QuestionType currentQuestion;

		/* The version of the question pool used to construct these questions. */
		private string questionVersionId;

		/* Data used to create an UKR token after a Reset Password task. */
		private string keyRecoveryData;

		/// <summary>
		/// The constructor creates a new QBA session against a CPM. This involves communicating with the
		/// AuthSvc Web Service to perform the initial steps of authentication.
		/// Note, at the end of this constructor there are not yet any questions ready to be displayed.
		/// </summary>
		/// <param name="baseUrl">Base URL of the CPM web services</param>
		/// <param name="username">Username of the account to work with</param>
		/// <param name="domain">Domain of the account to work with</param>
		/// <param name="task">Task we are going to perform, either ACCOUNT_UNLOCK or PASSWORD_RESET</param>
		public ASPNetQuestionBasedContext(string baseUrl, string username, string domain, AccountTask task)
		{
			authSvc = new com.obrotro.wi.accountselfservice.aspnet.generated.AuthSvcSoap();
			pwdResetSvc = new com.obrotro.wi.accountselfservice.aspnet.generated.PwdResetSvcSoap();
			keyRecSvc = new com.obrotro.wi.accountselfservice.aspnet.generated.KeyRecoverySvcSoap();

			if (baseUrl == null || username == null || domain == null || task == null)
			{
				throw new ArgumentNullException("Constructor arguments cannot be null");
			}

			this.username = username;
			this.domain = domain;
			this.task = task;

			/* Make sure url ends with "/" then append the service names. */
			String url = (baseUrl.EndsWith("/") ? baseUrl : baseUrl + "/");
			try
			{
				new Uri(url);
			}
			catch (UriFormatException)
			{
				throw new ServiceCommunicationException("CPMServiceBadURL", new object[] { baseUrl });
			}

			authSvc.Url = url + "AuthSvc.asmx";
			pwdResetSvc.Url = url + "PwdResetSvc.asmx";
			keyRecSvc.Url = url + "KeyRecoverySvc.asmx";

			try
			{
				/* Tell the CPM we are starting an authentication */
				String nextQuestion = authSvc.StartAuthenticateQBA2(ref authToken, getClientVersion().ToXml(), 
					getIdentityData(username, domain).ToXml(), getRequestedServices(task).ToXml());

				com.obrotro.wi.accountselfservice.aspnet.generated.AuthQuestionType firstQuestion =
					com.obrotro.wi.accountselfservice.aspnet.generated.AuthQuestionType.FromXml(nextQuestion);
				questionVersionId = firstQuestion.versionId;
				questionCount = firstQuestion.questionCount;
				/* 
				 * Setting question index to 1 (rather than 0) ensures we never say "question 0 of x". Being
				 * snarky here, but users tend to count from 1 not 0 anyway, so this is fine.
				 */
				questionIdx = 1;
				currentQuestion = firstQuestion.Question;

				if (firstQuestion.maskAuthAnswersSpecified)
				{
					bMaskAnswerFields = firstQuestion.maskAuthAnswers;
				}
				if (firstQuestion.confirmAuthAnswersSpecified)
				{
					bRequireAnswerConfirmation = firstQuestion.confirmAuthAnswers;
				}
			}
			catch (System.Web.Services.Protocols.SoapException soapEx)
			{
				/* Was the CPM unwilling to perform this task for an identified reason? */
				WIException convertedEx = SoapFaultConverter.convertToWIException(soapEx.Message);
				if (convertedEx != null)
				{
					if ((convertedEx is TaskDeniedException) || (convertedEx is UserLockedOutException))
					{
						throw convertedEx;
					}
				}

				/* If we get here there was a more general communication problem with the CPM. */
				throw new ServiceCommunicationException("CPMServiceUnknownError", 
					new object[] { authSvc.Url, soapEx.Message });
			}
			catch (Exception ex)
			{
				throw new ServiceCommunicationException("CPMServiceUnknownError",
					new object[] { authSvc.Url, ex.Message });
			}
		}

		/// <summary>
		/// Make a call to PwdResetSvc to unlock an account. This is possible once the user is authenticated with a CPM.
		/// </summary>
		public override void unlockAccount()
		{
			if (!isAuthenticated)
			{
				throw new TaskDeniedException("User has not been authenticated yet");
			}

			try
			{
				pwdResetSvc.UnlockAccount(authToken);
			}
			catch (System.Web.Services.Protocols.SoapException soapEx)
			{
				WIException convertedEx = SoapFaultConverter.convertToWIException(soapEx.Message);
				if (convertedEx != null)
				{
					if (convertedEx is TaskDeniedException)
					{
						throw convertedEx;
					}
				}

				/* If we get here there was a more general communication problem with the CPM. */
				throw new ServiceCommunicationException("CPMServiceUnknownError",
					new object[] { pwdResetSvc.Url, soapEx.Message });
			}
			catch (Exception ex)
			{
				throw new ServiceCommunicationException("CPMServiceUnknownError",
					new object[] { pwdResetSvc.Url, ex.Message });
			}
		}

		/// <summary>
		/// Make a call to PwdResetSvc to reset the password of the given user.
		/// 
		/// This method will also call KeyRecSvc to register the login credentials with UKR to allow SSO against
		/// external systems.
		/// </summary>
		/// <param name="newPassword">The new password to set.</param>
		public override void resetPassword(string newPassword)
		{
			if (!isAuthenticated)
			{
				throw new TaskDeniedException("User has not been authenticated yet");
			}

			try
			{
				pwdResetSvc.ResetDomainPassword(authToken, newPassword);
			}
			catch (System.Web.Services.Protocols.SoapException soapEx)
			{
				/* Was the CPM unwilling to change this password for an identified reason? */
				WIException convertedEx = SoapFaultConverter.convertToWIException(soapEx.Message);
				if (convertedEx != null)
				{
					/* 
					 * TaskDeniedException or InvalidNewPasswordException are examples of where we don't want to return
					 * a ServiceCommunicationException as we want to print a nicer error message.
					 */
					if ((convertedEx is TaskDeniedException) || (convertedEx is InvalidNewPasswordException))
					{
						throw convertedEx;
					}
				}

				/* If we get here there was a more general communication problem with the CPM. */
				throw new ServiceCommunicationException("CPMServiceUnknownError",
					new object[] { pwdResetSvc.Url, soapEx.Message });
			}
			catch (Exception ex)
			{
				throw new ServiceCommunicationException("CPMServiceUnknownError",
					new object[] { pwdResetSvc.Url, ex.Message });
			}

			/* We need to also do UKR registration otherwise the user's external system logins will no longer work. */
			try
			{
				keyRecSvc.StoreUKR(authToken, getClientVersion().ToXml(), "QBA", keyRecoveryData,
					System.Text.Encoding.UTF8.GetBytes(newPassword));
			}
			catch (System.Web.Services.Protocols.SoapException soapEx)
			{
				/* Was the CPM unwilling to store the key recovery data for an identified reason? */
				WIException convertedEx = SoapFaultConverter.convertToWIException(soapEx.Message);
				if (convertedEx != null)
				{
					if ((convertedEx is TaskDeniedException))
					{
						throw convertedEx;
					}
				}
				/*
				 * If the exception is an UKR one then ignore it - we shouldn't fail the task just
				 * because we couldn't register with a key recovery service.
				 * If it isn't a UKR problem then we ought to say so.
				 */
				if (convertedEx == null || !(convertedEx is UKRNotRegisteredException))
				{
					throw new ServiceCommunicationException("CPMServiceUnknownError",
					new object[] { keyRecSvc.Url, soapEx.Message });
				}
			}
			catch (Exception ex)
			{
				throw new ServiceCommunicationException("CPMServiceUnknownError",
					new object[] { keyRecSvc.Url, ex.Message });
			}
		}

		/// <summary>
		/// Get the text to ask the current question.
		/// </summary>
		/// <returns>Current question text, or null if authentication has completed.</returns>
		public override string getCurrentQuestionText()
		{
			if (currentQuestion == null)
			{
				return null;
			}

			return currentQuestion.Text[0].Value;
		}

		/// <summary>
		/// Answer the current question, using the given answer.
		/// 
		/// As a side effect calling this method will update the values of:
		/// <ul>
		/// <li>questionIdx</li>
		/// <li>isAuthenticated</li>
		/// <li>currentQuestion</li>
		/// </ul>
		/// </summary>
		/// <param name="answerText">The answer to the current question without any encoding.</param>
		/// <exception cref="IncorrectAnswerException">If the answer was not accepted.</exception>
		/// <exception cref="UserLockedOutException">If the user has answered incorrectly too many times in a short
		/// period of time.</exception>
		/// <exception cref="TaskDeniedException">There may be a policy error preventing us from authenticating
		/// in a special way.</exception>
		public override void answerCurrentQuestion(string answerText)
		{
			com.obrotro.wi.accountselfservice.aspnet.generated.AnswerAuthQuestionType answer;

			try
			{
				answer = buildAnswerToQuestion(currentQuestion, answerText);

				String nextStep = authSvc.AuthenticateQBA2(ref authToken, getClientVersion().ToXml(),
					answer.ToXml());

				com.obrotro.wi.accountselfservice.aspnet.generated.NextQuestionStateType nextState =
					com.obrotro.wi.accountselfservice.aspnet.generated.NextQuestionStateType.FromXml(nextStep);

				if ((nextState.authCompleteSpecified) && (nextState.authComplete))
				{
					/* All questions answered, we're now authenticated */
					isAuthenticated = true;
					questionIdx = 0;
					currentQuestion = null;

					/* We may have been given some key recovery information to use later */
					if (nextState.Item is String)
					{
						keyRecoveryData = (String)nextState.Item;
					}
				}
				else if (nextState.Item is com.obrotro.wi.accountselfservice.aspnet.generated.QuestionType)
				{
					/* More questions to answer, update our state */
					currentQuestion = (com.obrotro.wi.accountselfservice.aspnet.generated.QuestionType)(nextState.Item);
					questionIdx++;
				}
			}
			catch (System.Web.Services.Protocols.SoapException soapEx)
			{
				/* Was the CPM unwilling to check the answers for an identified reason? */
				WIException convertedEx = SoapFaultConverter.convertToWIException(soapEx.Message);
				if (convertedEx != null)
				{
					/* The following are examples where we don't want a ServiceCommunicationException instead. */
					if ((convertedEx is TaskDeniedException) || (convertedEx is UserLockedOutException) ||
						(convertedEx is IncorrectAnswerException))
					{
						throw convertedEx;
					}
				}

				/* If we get here there was a more general communication problem with the CPM. */
				throw new ServiceCommunicationException("CPMServiceUnknownError",
					new object[] { authSvc.Url, soapEx.Message });
			}
			catch (Exception ex)
			{
				throw new ServiceCommunicationException("CPMServiceUnknownError",
					new object[] { authSvc.Url, ex.Message });
			}
		}

		/// <summary>
		/// Return the client version information for use in our XML datatypes. The version is currently fixed at 5.1.1.0.
		/// </summary>
		private com.obrotro.wi.accountselfservice.aspnet.generated.ServiceVersionType getClientVersion()
		{
			return new com.obrotro.wi.accountselfservice.aspnet.generated.ServiceVersionType("5.1.1.0");
		}

		private com.obrotro.wi.accountselfservice.aspnet.generated.IdentityDataType getIdentityData(string username, string domain)
		{
			return new com.obrotro.wi.accountselfservice.aspnet.generated.IdentityDataType(username, domain);
		}

		/// <summary>
		/// Ask the CPM to include appropriate supporting services based on which task we are attempting.
		/// </summary>
		private com.obrotro.wi.accountselfservice.aspnet.generated.RequestedServicesType getRequestedServices(AccountTask task)
		{
			ServiceType[] services = null;
			if (task == AccountTask.ACCOUNT_UNLOCK)
			{
				services = new ServiceType[1];
				services[0] = ServiceType.SSAU;
			}
			else if (task == AccountTask.PASSWORD_RESET)
			{
				services = new ServiceType[2];
				services[0] = ServiceType.SSPR;
				services[1] = ServiceType.Store_UKR;
			}
			return new com.obrotro.wi.accountselfservice.aspnet.generated.RequestedServicesType(services);
		}

		/// <summary>
		/// Create an instance of the AnswerAuthQuestionType generated class. This encapsulates the answer against
		/// the original question.
		/// </summary>
		/// <param name="q">The question to answer</param>
		/// <param name="answer">The unencoded answer to the question.</param>
		private com.obrotro.wi.accountselfservice.aspnet.generated.AnswerAuthQuestionType buildAnswerToQuestion(
			com.obrotro.wi.accountselfservice.aspnet.generated.QuestionType q, string answer)
		{
			com.obrotro.wi.accountselfservice.aspnet.generated.AnswerType outQ =
				new com.obrotro.wi.accountselfservice.aspnet.generated.AnswerType();
			outQ.langId = q.Text[0].langId;
			outQ.questionId = q.id;
			outQ.Value = answer;

			com.obrotro.wi.accountselfservice.aspnet.generated.AnswerAuthQuestionType outAns =
				new com.obrotro.wi.accountselfservice.aspnet.generated.AnswerAuthQuestionType();
			outAns.Answer = outQ;
			outAns.versionId = questionVersionId;
			outAns.requestUKRData = true;
			outAns.requestUKRDataSpecified = true;

			return outAns;
		}
	}
}
