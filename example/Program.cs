using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.OnlineCommands.Example
{
	/// <summary>
	/// A plug-in's login handlers, run on the application GUIDs given on the command line.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Prints the login flags, then hands the applications to the login handlers.
		/// </summary>
		public static int Main(string[] args)
		{
			// Regular and ForceOnlineChange are separate bits (checked in the tests), so both stay
			// set in the printed value.
			LoginServiceFlags flags = LoginServiceFlags.Regular | LoginServiceFlags.ForceOnlineChange;
			Console.WriteLine("ConfigureLogin flags: " + flags);

			CompoundLoginStartedHandler started = OnLoginStarted;
			CompoundLoginFinishedHandler finished = OnLoginFinished;
			CompoundLoginAbortedHandler aborted = OnLoginAborted;
			try
			{
				// A bad argument throws before any handler runs, so started and finished never see
				// a partial list. An empty message means success.
				LoginServiceEventArgs e = new LoginServiceEventArgs(ParseApplications(args), string.Empty);
				// Both handlers get the same arguments, started first. With no arguments they
				// print only their titles, and Main returns 0.
				started(null, e);
				finished(null, e);
				return 0;
			}
			catch (LoginServiceException ex)
			{
				// The parse failed, so the aborted handler gets an empty list and only the
				// exception message.
				aborted(null, new LoginServiceEventArgs(new List<Guid>(), ex.Message));
				return 1;
			}
		}

		/// <summary>
		/// Reads the application GUIDs; an argument that is no GUID fails the login.
		/// </summary>
		static List<Guid> ParseApplications(string[] args)
		{
			List<Guid> guidApplications = new List<Guid>();
			foreach (string stArg in args)
			{
				Guid guidApplication;
				if (!Guid.TryParse(stArg, out guidApplication))
				{
					// The first argument that is not a GUID stops the parse, and later arguments
					// are not read.
					throw new LoginServiceException("Not an application GUID: " + stArg);
				}
				guidApplications.Add(guidApplication);
			}
			return guidApplications;
		}

		static void OnLoginStarted(object sender, LoginServiceEventArgs e)
		{
			PrintApplications("Login started:", e);
		}

		static void OnLoginFinished(object sender, LoginServiceEventArgs e)
		{
			PrintApplications("Login finished:", e);
		}

		static void OnLoginAborted(object sender, LoginServiceEventArgs e)
		{
			Console.WriteLine("Login aborted: " + e.ErrorMessage);
		}

		static void PrintApplications(string stTitle, LoginServiceEventArgs e)
		{
			Console.WriteLine(stTitle);
			foreach (Guid guidApplication in e.ApplicationObjectGuids)
			{
				Console.WriteLine("\t" + guidApplication);
			}
		}
	}
}
