namespace PELTELOR.ElreVia.OnlineCommands
{
	/// <summary>
	/// Event which is triggered when login process has been completed completely.
	/// </summary>
	[PELTELOR.ElreVia.Core.Components.ReleasedDelegate]
	public delegate void CompoundAfterLoginFinishedHandler(object sender, LoginServiceEventArgs e);
}
