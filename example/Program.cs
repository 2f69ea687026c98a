/*
 * Example: does the host web site's part on a console. It asks the user the security questions of a
 * CPM server, then unlocks their account or resets their password.
 *
 * Usage: Example.exe URL USER DOMAIN unlock|reset
 */
using System;
using System.IO;
using System.Text;
using com.obrotro.wi.accountselfservice.aspnet;
using com.obrotro.wi.util;

namespace Example
{
	internal class Program
	{
		private static int Main(string[] args)
		{
			if (args.Length != 4 || (args[3] != "unlock" && args[3] != "reset"))
			{
				Console.Error.WriteLine("Usage: Example.exe URL USER DOMAIN unlock|reset");
				return 2;
			}
			bool unlock = (args[3] == "unlock");

			try
			{
				QuestionBasedContext context = new ASPNetContextFactory().getQuestionBasedContext(args[0], args[1], args[2],
					unlock ? AccountTask.ACCOUNT_UNLOCK : AccountTask.PASSWORD_RESET);
				while (context.getCurrentQuestionText() != null)
				{
					Console.WriteLine("Question " + context.getQuestionIdx() + " of " + context.getQuestionCount() + ": " +
						context.getCurrentQuestionText());
					string answer = Read("Answer: ", context.getMaskAnswerFields(), context.getRequireAnswerConfirmation());
					try
					{
						context.answerCurrentQuestion(answer);
					}
					catch (IncorrectAnswerException)
					{
						Console.WriteLine("That answer is not correct, please try again.");
					}
				}

				if (unlock)
				{
					context.unlockAccount();
					Console.WriteLine("The account is unlocked.");
				}
				else
				{
					context.resetPassword(Read("New password: ", true, false));
					Console.WriteLine("The password is reset.");
				}
				return 0;
			}
			catch (Exception ex) when (ex is WIException || ex is EndOfStreamException)
			{
				Console.WriteLine(ex.Message);
				return 1;
			}
		}

		/// <summary>
		/// Read a line, twice when it must be confirmed, until both entries agree.
		/// </summary>
		private static string Read(string prompt, bool mask, bool confirm)
		{
			while (true)
			{
				string text = ReadLine(prompt, mask);
				if (!confirm || ReadLine("Again: ", mask) == text)
				{
					return text;
				}
				Console.WriteLine("The two entries differ, please try again.");
			}
		}

		/// <summary>
		/// Read a line from standard input, without echo when it is masked and the input is a terminal.
		/// </summary>
		private static string ReadLine(string prompt, bool mask)
		{
			Console.Write(prompt);
			if (!mask || Console.IsInputRedirected)
			{
				string line = Console.ReadLine();
				if (line == null)
				{
					throw new EndOfStreamException("No more input.");
				}
				return line;
			}

			StringBuilder text = new StringBuilder();
			for (ConsoleKeyInfo key = Console.ReadKey(true); key.Key != ConsoleKey.Enter; key = Console.ReadKey(true))
			{
				if (key.Key != ConsoleKey.Backspace)
				{
					text.Append(key.KeyChar);
				}
				else if (text.Length > 0)
				{
					text.Length--;
				}
			}
			Console.WriteLine();
			return text.ToString();
		}
	}
}
