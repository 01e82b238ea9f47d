namespace PELTELOR.ElreVia.OnlineCommands
{
	/// <summary>
	/// Event which is triggered when login process has been aborted.
	/// </summary>
	[PELTELOR.ElreVia.Core.Components.ReleasedDelegate]
	public delegate void CompoundLoginAbortedHandler(object sender, LoginServiceEventArgs e);
}
