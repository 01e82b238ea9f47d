namespace PELTELOR.ElreVia.OnlineCommands
{
	/// <summary>
	/// Event which is triggered when login process is finished successfully
	/// (all selected applications are running) but communication to devices 
	/// might continue in background.
	/// </summary>
	[PELTELOR.ElreVia.Core.Components.ReleasedDelegate]
	public delegate void CompoundLoginFinishedHandler(object sender, LoginServiceEventArgs e);
}
