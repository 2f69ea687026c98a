using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Security.Tests
{
	/// <summary>
	/// Runs the stand-in CPM server (stubs/CpmStub) on a free loopback port, with the given users file,
	/// and collects the lines it prints.
	/// </summary>
	public sealed class CpmStubProcess : IDisposable
	{
		private readonly Process process;
		private readonly List<string> lines = new List<string>();
		private readonly string usersFile = Path.GetTempFileName();

		public string Url { get; }

		public CpmStubProcess(string usersXml)
		{
			File.WriteAllText(usersFile, usersXml);
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Url = "http://127.0.0.1:" + port + "/";

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CpmStub.exe");
			process = new Process { StartInfo = new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + usersFile + "\"") {
				UseShellExecute = false, RedirectStandardOutput = true } };
			process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
			process.Start();
			process.BeginOutputReadLine();
			WaitForLine("Listening on " + Url);
		}

		/// <summary>Waits (up to ten seconds) until the stub has printed the line.</summary>
		public void WaitForLine(string line)
		{
			for (int waited = 0; waited < 10000; waited += 50)
			{
				lock (lines)
				{
					if (lines.Contains(line)) return;
				}
				Thread.Sleep(50);
			}
			lock (lines)
			{
				throw new Xunit.Sdk.XunitException("The stub did not print \"" + line + "\"; it printed:\n" + String.Join("\n", lines));
			}
		}

		public void Dispose()
		{
			if (!process.HasExited)
			{
				process.Kill();
				process.WaitForExit();
			}
			File.Delete(usersFile);
		}
	}
}
