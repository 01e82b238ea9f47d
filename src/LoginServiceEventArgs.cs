using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.OnlineCommands
{
	/// <summary>
	/// Information about the login process. Following events are using this class:
	/// CompoundLoginStarted, CompoundLoginAborted, CompoundLoginFinished
	/// </summary>
	[PELTELOR.ElreVia.Core.Components.ReleasedClass]
	public class LoginServiceEventArgs : EventArgs
	{
		/// <summary>
		/// GUIDs of the application IObjects for which a login has been performed or should
		/// be performed. Will have one entry when logging in to a single application.
		/// </summary>
		List<Guid> _guidApplications = new List<Guid>();

		/// <summary>
		/// Error message. Empty if login succeeded.
		/// </summary>
		string _stError = string.Empty;

		/// <summary>
		/// Creates a new event arguments instance.
		/// </summary>
		/// <param name="guidApplications">IObject guids of all applications that are to be / have been logged in</param>
		/// <param name="stError">Error message. Leave empty if login succeeded.</param>
		public LoginServiceEventArgs(List<Guid> guidApplications, string stError)
		{
			// The caller's list is stored by reference, so later changes to it show through
			// ApplicationObjectGuids, and a null argument replaces the empty default list.
			_guidApplications = guidApplications;
			// The string.Empty initializer is overwritten, so ErrorMessage returns exactly what
			// was passed, including null.
			_stError = stError;
		}

		/// <summary>
		/// IObject guids of all applications that are to be / have been logged in.
		/// </summary>
		public List<Guid> ApplicationObjectGuids
		{
			get
			{
				// Handlers receive the same list instance, so changing it affects every later
				// handler.
				return _guidApplications;
			}
		}

		/// <summary>
		/// Error message. Empty if login succeeded.
		/// </summary>
		public string ErrorMessage
		{
			get
			{
				return _stError;
			}
		}
	}
}
