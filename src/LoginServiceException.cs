using System;

namespace PELTELOR.ElreVia.OnlineCommands
{
	/// <summary>
	/// Will be thrown when login fails.
	/// </summary>
	[PELTELOR.ElreVia.Core.Components.ReleasedClass]
	public class LoginServiceException : Exception
	{
		/// <summary>
		/// Creates a new instance of LoginServiceException.
		/// </summary>
		/// <param name="stMessage">The error message</param>
		public LoginServiceException(string stMessage) : base(stMessage)
		{
		}
	}
}
