using System;
using System.Threading;
using System.Diagnostics;
using System.Reflection;

namespace Welrivio.Driver
{
	/// <summary>
	/// The GnuPgWrapper class provide GnuPg facilities.
	/// For more information about GnuPg (GNU Privacy Guard) visit http://www.gnupg.org.
	/// </summary>
	internal class GnuPgWrapper
	{
		private const string GNUPG_ENCRYPT_OPTIONS = "--homedir . -ea --batch --trust-model always -r Engineer";
		private const string GNUPG_DECRYPT_OPTIONS = "--homedir . -da --batch -r Engineer";

		static private string s_dirLocation = Assembly.GetExecutingAssembly().Location.Substring(0,
			Assembly.GetExecutingAssembly().Location.LastIndexOf(System.IO.Path.DirectorySeparatorChar)) ?? "";

		private Process m_process;
		private string m_output;
		private string m_error;

		/// <summary>
		/// Constructor of the class GNUPGWrapper
		/// </summary>
		public GnuPgWrapper()
		{
			m_process = null;
				m_output = "";
				m_error = "";
		}

		/// <summary>
		/// Encrypt a message using GnuPG.
		/// </summary>
		/// <param name="message">the message to encrypt</param>
		/// <returns>the encrypted message (a base64 string)</returns>
		public string EncryptMessage(string message)
		{
			return Execute(message, GNUPG_ENCRYPT_OPTIONS);
		}       

		private string Execute(string message, string options)
		{
			if (message == null || message.Length == 0)
			{
				throw new ConnectionException("No message specified");
			}

			try
			{
				m_output = "";
				m_error = "";

				// gpg.exe is looked up next to this assembly, and "--homedir ." makes gpg resolve
				// its keyring relative to the working directory, which is not set here.
				ProcessStartInfo info = new ProcessStartInfo(System.IO.Path.Combine(s_dirLocation, "gpg.exe"), options);

				info.CreateNoWindow = true;
				info.UseShellExecute = false;
				info.RedirectStandardError = true;
				info.RedirectStandardInput = true;
				info.RedirectStandardOutput = true;

				m_process = Process.Start(info);
				// stdout and stderr are drained on separate threads, started before the input is
				// written, so that no pipe can fill up and block gpg while this thread writes.
				Thread outputProcess = new Thread(new ThreadStart(StandardOutputReader));
				Thread errorProcess = new Thread(new ThreadStart(StandardErrorReader));

				outputProcess.Start();
				errorProcess.Start();

				// All input is written and stdin is closed, so gpg sees end of input and can finish.
				m_process.StandardInput.Write(message);
				m_process.StandardInput.Flush();
				m_process.StandardInput.Close();

				// Wait at most 10 seconds for gpg to finish its job
				if (m_process.WaitForExit(10000))
				{
					// Wait at most five seconds for process reading for stopping (the code below
					// prevent from stalling when process is starting new process for his own)
					if (!outputProcess.Join(5000))
					{
						outputProcess.Abort();
					}
					if (!errorProcess.Join(5000))
					{
						errorProcess.Abort();
					}
				}
				else
				{
					// After the timeout the process is killed and the readers aborted, and the
					// exit code check below then reports the failure.
					m_process.Kill();
					if (outputProcess.IsAlive)
					{
						outputProcess.Abort();
					}
					if (errorProcess.IsAlive)
					{
						errorProcess.Abort();
					}
				}

				// When the wait times out, the exit code comes from the killed process, so even
				// that path fails here with a ConnectionException.
				if (m_process.ExitCode != 0)
				{
					string strError = "Processing Error: exit_code=" + m_process.ExitCode + ", Error Message=";
					if (m_error.Length > 0)
					{
						strError += m_error;
					}
					else
					{
						strError += "Unknown error";
					}
					throw new ConnectionException(strError);
				}

				return m_output;
			}
			catch (Exception e)
			{
				// Every failure, including the ConnectionException thrown above, is wrapped again,
				// so the caller only sees the message text.
				throw new ConnectionException(e.Message);
			}
		}

		private void StandardOutputReader()
		{
			string output = m_process.StandardOutput.ReadToEnd();
			// The lock is taken on the string object, which is then replaced, so it only guards
			// against a reader running at the same time on this same instance.
			lock (m_output)
			{
				m_output = output;
			}
		}

		private void StandardErrorReader()
		{
			string error = m_process.StandardError.ReadToEnd();
			lock (m_error)
			{
				m_error = error;
			}
		}
	}
}
