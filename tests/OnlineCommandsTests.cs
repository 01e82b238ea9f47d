/*
 * Each handler delegate is built as a lambda that writes into a captured local, invoked directly
 * with constructed event arguments, and then judged by what it captured. The remaining tests pin
 * the numeric values and names of the released enums.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using Xunit;

namespace PELTELOR.ElreVia.OnlineCommands.Tests
{
	/// <summary>
	/// Checks what plug-ins rely on: the event arguments reach their handlers, and the released enums keep their values.
	/// </summary>
	public class OnlineCommandsTests
	{
		[Fact]
		public void LoginHandlersGetApplicationsAndErrorMessage()
		{
			List<Guid> guidApplications = new List<Guid> { Guid.NewGuid(), Guid.NewGuid() };
			List<Guid> guidStarted = null;
			string stFinishedError = null;
			// Assigning to captured locals lets the asserts see exactly the arguments each handler
			// received.
			CompoundLoginStartedHandler started = (sender, e) => guidStarted = e.ApplicationObjectGuids;
			CompoundLoginFinishedHandler finished = (sender, e) => stFinishedError = e.ErrorMessage;
			LoginServiceEventArgs args = new LoginServiceEventArgs(guidApplications, string.Empty);
			started(this, args);
			finished(this, args);
			// Assert.Equal compares the lists element by element, so the handler must see the same
			// GUIDs in the same order.
			Assert.Equal(guidApplications, guidStarted);
			Assert.Equal(string.Empty, stFinishedError);

			string stAborted = null;
			CompoundLoginAbortedHandler aborted = (sender, e) => stAborted = e.ErrorMessage;
			try
			{
				// Throwing and catching turns the exception message into the aborted handler's
				// error text, as Program does on a bad argument.
				throw new LoginServiceException("Device not reachable");
			}
			catch (LoginServiceException ex)
			{
				aborted(this, new LoginServiceEventArgs(guidApplications, ex.Message));
			}
			Assert.Equal("Device not reachable", stAborted);
		}

		[Fact]
		public void CodeStateHandlerGetsTheNewState()
		{
			// Starting from UNKNOWN means the assert passes only if the handler wrote
			// DOWNLOAD_NEEDED.
			OnlineCodeState codeState = OnlineCodeState.UNKNOWN;
			OnlineCodeStateChangedHandler changed = (sender, e) => codeState = e.CodeState;
			changed(this, new OnlineCodeStateEventArgs(OnlineCodeState.DOWNLOAD_NEEDED));
			Assert.Equal(OnlineCodeState.DOWNLOAD_NEEDED, codeState);
		}

		[Fact]
		public void EveryLoginServiceFlagIsABitOfItsOwn()
		{
			LoginServiceFlags[] allFlags = Enum.GetValues<LoginServiceFlags>();
			LoginServiceFlags combined = 0;
			foreach (LoginServiceFlags flag in allFlags)
			{
				// A pop count of one makes each member a single bit, and the HasFlag check rejects
				// a member whose bit an earlier member already set.
				Assert.Equal(1, BitOperations.PopCount((uint)flag));
				Assert.False(combined.HasFlag(flag));
				combined |= flag;
			}

			LoginServiceFlags flags = LoginServiceFlags.Regular | LoginServiceFlags.ForceOnlineChange;
			Assert.Equal(new[] { LoginServiceFlags.Regular, LoginServiceFlags.ForceOnlineChange }, allFlags.Where(flag => flags.HasFlag(flag)));
		}

		[Fact]
		public void ReleasedEnumsKeepTheirValues()
		{
			Assert.Equal(new byte[] { 0, 1, 2, 3 }, new[] { OnlineCodeState.UNCHANGED, OnlineCodeState.ONLINECHANGE_NEEDED, OnlineCodeState.DOWNLOAD_NEEDED, OnlineCodeState.UNKNOWN }.Select(state => (byte)state));

			string[] options = { "LoginWithOnlineChange", "LoginWithDownload", "Login", "Cancel" };
			foreach (PromptOnlineChangeResult result in Enum.GetValues<PromptOnlineChangeResult>())
			{
				// Each result's name must equal the option at its numeric value, so value 1 must
				// be LoginWithDownload; the length check below rejects extra members.
				Assert.Equal(result.ToString(), options[(int)result]);
			}
			Assert.Equal(options.Length, Enum.GetValues<PromptOnlineChangeResult>().Length);

			Assert.Equal(0u, (uint)SourceDownloadMode.ImplicitlyAfterDownload);
			Assert.Equal(1u, (uint)SourceDownloadMode.ImplicitlyAfterCreatingBootProject);
		}
	}
}
