/*
 * CpmStub: a stand-in for the CPM server's account self-service web services (AuthSvc.asmx,
 * PwdResetSvc.asmx and KeyRecoverySvc.asmx), so that the client can be tried and tested without a CPM.
 * It is not the real server: it answers the five SOAP operations the client calls from a users file,
 * keeps its state in memory and prints one line for each change it makes.
 *
 * Usage: CpmStub.exe PORT USERS.xml    (listens on http://127.0.0.1:PORT/)
 *
 * Faults carry the name of the refusal as their faultstring, optionally followed by ": " and a detail:
 * TaskDenied, UserLockedOut, IncorrectAnswer, InvalidNewPassword or UKRNotRegistered.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace CpmStub
{
	internal class Program
	{
		private const string Ns = "http://www.obrotro.com/WSAuth_V1";
		private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

		/* A refusal, sent to the client as a SOAP fault. */
		private class Fault : Exception
		{
			public Fault(string name, string detail) : base(name + ": " + detail) {}
		}

		/* What the stub knows of one authentication, found by its token. */
		private class Session
		{
			public XmlElement user;
			public List<string> services = new List<string>();
			public int questionIdx;
			public bool isAuthenticated;
			public string ukrData;
		}

		/* The users file's root; the users' state is kept in its attributes. */
		private static XmlElement users;
		private static Dictionary<string, Session> sessions = new Dictionary<string, Session>();

		private static void Main(string[] args)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(args[1]);
			users = doc.DocumentElement;

			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
			listener.Start();
			Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/");

			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				string body;
				try
				{
					body = Answer(context.Request);
					context.Response.StatusCode = 200;
				}
				catch (Exception ex)
				{
					body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(ex.Message) +
						"</faultstring></soap:Fault>";
					context.Response.StatusCode = 500;
				}
				byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" +
					SoapNs + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
				context.Response.ContentType = "text/xml; charset=utf-8";
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			}
		}

		/// <summary>
		/// Perform the operation a SOAP request calls and return the response element.
		/// </summary>
		private static string Answer(HttpListenerRequest request)
		{
			XmlDocument envelope = new XmlDocument();
			envelope.Load(request.InputStream);
			XmlElement call = (XmlElement)envelope.GetElementsByTagName("Body", SoapNs)[0].SelectSingleNode("*");
			string operation = Path.GetFileName(request.Url.AbsolutePath) + "/" + call.LocalName;

			string[] results;
			switch (operation)
			{
				case "AuthSvc.asmx/StartAuthenticateQBA2": results = StartAuthenticateQBA2(call); break;
				case "AuthSvc.asmx/AuthenticateQBA2": results = AuthenticateQBA2(call); break;
				case "PwdResetSvc.asmx/UnlockAccount": results = UnlockAccount(call); break;
				case "PwdResetSvc.asmx/ResetDomainPassword": results = ResetDomainPassword(call); break;
				case "KeyRecoverySvc.asmx/StoreUKR": results = StoreUKR(call); break;
				default: throw new Exception("No operation " + operation);
			}

			StringBuilder response = new StringBuilder("<" + call.LocalName + "Response xmlns=\"" + Ns + "\">");
			for (int i = 0; i < results.Length; i += 2)
			{
				response.Append("<" + results[i] + ">" + SecurityElement.Escape(results[i + 1]) + "</" + results[i] + ">");
			}
			return response.Append("</" + call.LocalName + "Response>").ToString();
		}

		private static string[] StartAuthenticateQBA2(XmlElement call)
		{
			XmlDocument identity = Document(call, "identityData");
			string name = identity.GetElementsByTagName("UserName", Ns)[0].InnerText;
			string domain = identity.GetElementsByTagName("Domain", Ns)[0].InnerText;

			Session session = new Session();
			foreach (XmlElement user in users.SelectNodes("User"))
			{
				if (String.Equals(user.GetAttribute("name"), name, StringComparison.OrdinalIgnoreCase) &&
					String.Equals(user.GetAttribute("domain"), domain, StringComparison.OrdinalIgnoreCase))
				{
					session.user = user;
				}
			}
			if (session.user == null)
			{
				throw new Fault("TaskDenied", "Unknown user " + domain + "\\" + name);
			}
			CheckNotLockedOut(session.user);

			foreach (XmlElement service in Document(call, "requestedServices").GetElementsByTagName("Service", Ns))
			{
				session.services.Add(service.InnerText);
			}
			string token = Guid.NewGuid().ToString("N");
			sessions[token] = session;
			Changed(session.user, "authentication started for " + String.Join(", ", session.services));

			XmlNodeList questions = session.user.SelectNodes("Question");
			string authQuestion = "<AuthQuestion xmlns=\"" + Ns + "\" versionId=\"" + users.GetAttribute("versionId") +
				"\" questionCount=\"" + questions.Count + "\" maskAuthAnswers=\"" + users.GetAttribute("maskAnswers") +
				"\" confirmAuthAnswers=\"" + users.GetAttribute("confirmAnswers") + "\">" +
				QuestionXml("Question", (XmlElement)questions[0]) + "</AuthQuestion>";
			return new string[] { "StartAuthenticateQBA2Result", authQuestion, "authToken", token };
		}

		private static string[] AuthenticateQBA2(XmlElement call)
		{
			Session session = SessionOf(call);
			if (session == null || session.isAuthenticated)
			{
				throw new Fault("TaskDenied", "No authentication in progress");
			}
			XmlElement answerAuthQuestion = Document(call, "answer").DocumentElement;
			XmlElement answer = answerAuthQuestion["Answer", Ns];
			XmlNodeList questions = session.user.SelectNodes("Question");
			XmlElement question = (XmlElement)questions[session.questionIdx];
			if (answerAuthQuestion.GetAttribute("versionId") != users.GetAttribute("versionId") ||
				answer.GetAttribute("questionId") != question.GetAttribute("id"))
			{
				throw new Fault("TaskDenied", "The answer is not to the current question");
			}
			CheckNotLockedOut(session.user);

			StringComparison comparison = (question.GetAttribute("caseSensitive") == "true" ?
				StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
			if (!String.Equals(answer.InnerText, question.GetAttribute("answer"), comparison))
			{
				int wrong = Number(session.user, "wrongAnswers") + 1;
				session.user.SetAttribute("wrongAnswers", wrong.ToString());
				Changed(session.user, "wrong answer " + wrong + " of " + Number(users, "maxWrongAnswers"));
				CheckNotLockedOut(session.user);
				throw new Fault("IncorrectAnswer", "The answer is not correct");
			}

			session.questionIdx++;
			Changed(session.user, "question " + session.questionIdx + " of " + questions.Count + " answered");
			string state = "<NextQuestionState xmlns=\"" + Ns + "\"";
			if (session.questionIdx < questions.Count)
			{
				state += ">" + QuestionXml("NextQuestion", (XmlElement)questions[session.questionIdx]);
			}
			else
			{
				session.isAuthenticated = true;
				state += " authComplete=\"true\">";
				if (answerAuthQuestion.GetAttribute("requestUKRData") == "true" && session.services.Contains("Store_UKR"))
				{
					session.ukrData = Guid.NewGuid().ToString("N");
					state += "<UKRData>" + session.ukrData + "</UKRData>";
				}
				Changed(session.user, "authenticated");
			}
			return new string[] { "AuthenticateQBA2Result", state + "</NextQuestionState>", "authToken", Param(call, "authToken") };
		}

		private static string[] UnlockAccount(XmlElement call)
		{
			XmlElement user = Authenticated(call, "SSAU").user;
			user.SetAttribute("locked", "false");
			Changed(user, "account unlocked");
			return new string[0];
		}

		private static string[] ResetDomainPassword(XmlElement call)
		{
			XmlElement user = Authenticated(call, "SSPR").user;
			string newPassword = Param(call, "newPassword") ?? "";
			if (newPassword.Length < Number(users, "minPasswordLength"))
			{
				throw new Fault("InvalidNewPassword", "The password must have at least " +
					users.GetAttribute("minPasswordLength") + " characters");
			}
			user.SetAttribute("password", newPassword);
			Changed(user, "password set to \"" + newPassword + "\"");
			return new string[0];
		}

		private static string[] StoreUKR(XmlElement call)
		{
			Session session = Authenticated(call, "Store_UKR");
			if (session.ukrData == null || Param(call, "keyRecoveryData") != session.ukrData)
			{
				throw new Fault("TaskDenied", "The key recovery data was not given to this session");
			}
			if (session.user.GetAttribute("ukr") != "true")
			{
				throw new Fault("UKRNotRegistered", "The user is not registered for key recovery");
			}
			session.user.SetAttribute("ukrSecret", Param(call, "secret"));
			Changed(session.user, "key recovery secret stored: " + Param(call, "secret"));
			return new string[0];
		}

		/// <summary>
		/// The session of the call's token, when it is authenticated and asked for the service.
		/// </summary>
		private static Session Authenticated(XmlElement call, string service)
		{
			Session session = SessionOf(call);
			if (session == null || !session.isAuthenticated || !session.services.Contains(service))
			{
				throw new Fault("TaskDenied", "The session is not authenticated for " + service);
			}
			return session;
		}

		/* The session of the call's token, or null. */
		private static Session SessionOf(XmlElement call)
		{
			Session session;
			string token = Param(call, "authToken");
			return (token != null && sessions.TryGetValue(token, out session) ? session : null);
		}

		private static void CheckNotLockedOut(XmlElement user)
		{
			if (Number(user, "wrongAnswers") >= Number(users, "maxWrongAnswers"))
			{
				throw new Fault("UserLockedOut", "Too many wrong answers");
			}
		}

		private static string QuestionXml(string element, XmlElement question)
		{
			return "<" + element + " id=\"" + SecurityElement.Escape(question.GetAttribute("id")) + "\"><Text langId=\"en\">" +
				SecurityElement.Escape(question.InnerText) + "</Text></" + element + ">";
		}

		private static string Param(XmlElement call, string name)
		{
			XmlElement param = call[name, Ns];
			return (param == null ? null : param.InnerText);
		}

		/* The WSAuth_V1 document passed as a string parameter. */
		private static XmlDocument Document(XmlElement call, string name)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(Param(call, name));
			return doc;
		}

		private static int Number(XmlElement element, string name)
		{
			string value = element.GetAttribute(name);
			return (value == "" ? 0 : int.Parse(value));
		}

		private static void Changed(XmlElement user, string what)
		{
			Console.WriteLine(user.GetAttribute("domain") + "\\" + user.GetAttribute("name") + ": " + what);
		}
	}
}
