using System;
using System.Drawing;

namespace PELTELOR.ElreVia.OnlineCommands
{
	/// <summary>
	/// The different states to be passed to OnlineCodeStateEventArgs.CodeStateChanged.
	/// Stay with the order of the enum values, because the index is used inside the code manager.
	/// </summary>
	public enum OnlineCodeState : byte
	{
		/// <summary>None of the relevant sources has been changed since the last download or none download or online change has been made.</summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember()]
		UNCHANGED = 0,
		/// <summary>An online change with the current project source is possible.</summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember()]
		ONLINECHANGE_NEEDED = 1,
		/// <summary>At least one source (e.g. a visualization) has been modified and requires a download.</summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember()]
		DOWNLOAD_NEEDED = 2,
		/// <summary>The code state couldn't be determined. Usually because there is no online connection.</summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember()]
		UNKNOWN = 3
	}


	/// <summary>
	/// The method that is used to provide your callback method for the
	/// IOnlineCodeState.OnlineCodeStateChanged event.
	/// </summary>
	[PELTELOR.ElreVia.Core.Components.ReleasedDelegate()]
	public delegate void OnlineCodeStateChangedHandler(object sender, OnlineCodeStateEventArgs e);

	/// <summary>
	/// Method used to provided your callback method for the
	/// IOnlineCodeStateProvider.LoginWithOutdatedCodeDetected event.
	/// </summary>
	[PELTELOR.ElreVia.Core.Components.ReleasedDelegate()]
	public delegate void LoginWithOutdatedCodeHandler(object sender, EventArgs e);

	/// <summary>
	/// Provides properties, methods and events to detect sources (e.g. vizualisations) that
	/// have to be downloaded.
	/// </summary>
	[PELTELOR.ElreVia.Core.Components.ReleasedInterface]
	public interface IOnlineCodeStateProvider
	{
		/// <summary>
		/// Returns the state of the ISource.
		/// <see cref="OnlineCodeState"/> describes the possible return values.
		/// </summary>
		OnlineCodeState CodeState { get; }

		/// <summary>
		/// Sets the code state view colors.
		/// </summary>
		/// <param name="changedCodeText">The color of the info text in case of changed code.</param>
		/// <param name="changedCodeBackground">The background color of the status field in case of changed code.</param>
		/// <param name="unchangedCodeText">The color of the info text in case of unchanged code.</param>
		/// <param name="unchangedCodeBackground">The background color of the status field in case of unchanged code.</param>
		void SetCodeStatusFieldColors(Color changedCodeText, Color changedCodeBackground, Color unchangedCodeText, Color unchangedCodeBackground);

		/// <summary>
		/// This event is called by the implementer of this interface when the code state changes.
		/// <see cref="OnlineCodeStateChangedHandler"/> provides the method signature for the callback method.
		/// </summary>
		event OnlineCodeStateChangedHandler OnlineCodeStateChanged;

		/// <summary>
		/// This event is called in the 1st step of a login process that uses the special compound login
		/// command (if a project goes online, per default this event is triggered). If however a 
		/// download is performed due to <see cref="ILoginService.ServiceFlags"/> then another command 
		/// is responsible for checking the code state.
		/// </summary>
		event LoginWithOutdatedCodeHandler LoginWithOutdatedCodeDetected;
	}

	/// <summary>
	/// Provides all functionality from IOnlineCodeStateProvider and additionally a method that is
	/// used to provide the modification time of the project at the time when the offline state
	/// was evaluated last.
	/// </summary>
	[PELTELOR.ElreVia.Core.Components.ReleasedInterface]
	public interface IOnlineCodeStateProvider2 : IOnlineCodeStateProvider
	{
		/// <summary>
		/// Provides lastModified time of the project at the time when the offline state was evaluated.
		/// </summary>
		DateTime GetLastModificationTime();
	}
}
