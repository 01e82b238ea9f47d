using System;

namespace PELTELOR.ElreVia.OnlineCommands
{
	/// <summary>
	/// Provides information about the current code state for the OnlineCodeStateProvider.OnlineCodeStateChangedHandler
	/// </summary>
	[PELTELOR.ElreVia.Core.Components.ReleasedClass]
	public class OnlineCodeStateEventArgs : EventArgs
	{
		/// <summary>
		/// The constructor always overwrites this default.
		/// </summary>
		OnlineCodeState _codeState = OnlineCodeState.UNKNOWN;

		/// <summary>
		/// Instantiates a new instance of OnlineCodeStateEventArgs.
		/// </summary>
		/// <param name="codeState">The new code state.</param>
		public OnlineCodeStateEventArgs(OnlineCodeState codeState)
		{
			// Stored unchecked; a value cast from a byte outside 0 to 3 passes through unchanged.
			_codeState = codeState;
		}

		/// <summary>
		/// Returns the new code state.
		/// </summary>
		public OnlineCodeState CodeState
		{
			get
			{
				return _codeState;
			}
		}
	}
}
