namespace PELTELOR.ElreVia.OnlineCommands
{
	/// <summary>
	/// Event which is triggered at the beginning of a login.
	/// </summary>
	[PELTELOR.ElreVia.Core.Components.ReleasedDelegate]
	public delegate void CompoundLoginStartedHandler(object sender, LoginServiceEventArgs e);
}
