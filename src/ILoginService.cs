using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.OnlineCommands
{
	/// <summary>
	/// Additional flags to control login process in addition to IApplication.LoginFlags.
	/// </summary>
	[Flags]
	public enum LoginServiceFlags : uint
	{
		/// <summary>
		/// No additional flags; login process should behave like any other login command in ElreVia,
		/// i.e. applications of other IDevices an IEditor instances must not be affected.
		/// </summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember]
		Regular = 0x00000001,

		/// <summary>
		/// If an application is already logged in OnlineChange will automatically be performed
		/// without asking the user.
		/// </summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember]
		ForceOnlineChange = 0x00000002,

		/// <summary>
		/// If an application is already logged in a download will automatically be performed
		/// without asking the user.
		/// </summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember]
		ForceDownload = 0x00000004,

		/// <summary>
		/// Automatically turn off orphaned applications (already logged in application without IObject).
		/// </summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember]
		RemoveOrphanedApps = 0x00000008,

		/// <summary>
		///	Automatically compile code before login is performed. Before generating code this will
		///	still be confirmed by the user.
		/// </summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember]
		CompileCodeBeforeLogin = 0x00000010,
		/// <summary>
		/// Automatically build code before login is performed.
		/// </summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember]
		GenerateCodeBeforeLogin = 0x00000020,

		/// <summary>
		/// Abort whole process when there is a running application on the device which will
		/// be logged in.
		/// </summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember]
		AbortOnAppForLoginIsRunning = 0x00000040,

		/// <summary>
		/// Abort whole process when there is any running application on the device.
		/// </summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember]
		AbortOnAnyAppIsRunning = 0x00000080,

		/// <summary>
		/// No dialogs will be shown. Overrules all other 
		/// *ForceXXX flags.
		/// </summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember]
		SuppressAllDialogs = 0x00000100,

		/// <summary>
		/// All error popus will be suppressed.
		/// </summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember]
		SuppressAllErrorPopups = 0x00000200,

		/// <summary>
		/// Abort login on any failure.
		/// </summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember]
		AbortOnAnyLoginFailure = 0x00000400
		
	}

	/// <summary>
	/// Calback function which provides user with information about login with already logged-in 
	/// application.
	/// 
	/// A parameter <c>castPrompt</c> is passed to the callback method together with <c>options</c>,
	/// which contains string representations of the options.
	/// </summary>
	/// <param name="applicationGuid">GUID of application which would like to login.</param>
	/// <param name="stIdentifier">ITextKey representing an item in resources.</param>
	/// <param name="options">Array of ITextKeys corresponding to items in array tPromptOptions
	/// of OnlineChange dialog.</param>
	/// <returns>
	/// Returns a result corresponding to an item in array <c>options</c>,
	/// i.e. <c>LoginWithOnlineChange</c> stands for <c>options[0]</c>,
	/// <c>LoginWithDownload</c> for <c>options[1]</c>, and so on.
	/// </returns>
	[PELTELOR.ElreVia.Core.Components.ReleasedDelegate]
	public delegate PromptOnlineChangeResult OnlineChangeDialogDelegate(
		System.Guid applicationGuid,
		string stIdentifier,
		string[] options);


	/// <summary>
	/// Calback function which provides user with information about login with already logged-in 
	/// application.
	/// 
	/// A parameter <c>castPrompt</c> is passed to the callback method together with <c>options</c>,
	/// which contains string representations of the options.
	/// </summary>
	/// <param name="applicationGuid">GUID of application which would like to login.</param>
	/// <param name="choice">PromptOnlineChangeChoice which explains what this function is used for.</param>
	/// <param name="stIdentifier">ITextKey representing an item in resources.</param>
	/// <param name="options">Array of ITextKeys corresponding to items in array tPromptOptions
	/// of OnlineChange dialog.</param>
	/// <returns>
	/// Returns a result corresponding to an item in array <c>options</c>,
	/// i.e. <c>ChoiceA</c> stands for <c>options[0]</c>,
	/// <c>ChoiceB</c> for <c>options[1]</c>, and so on.
	/// </returns>
	[PELTELOR.ElreVia.Core.Components.ReleasedDelegate]
	public delegate PELTELOR.ElreVia.Core.PromptResult PromptDialogDelegate(
		System.Guid applicationGuid,
		PELTELOR.ElreVia.Core.PromptChoice choice,
		string stIdentifier,
		string[] options);

	/// <summary>
	/// Provides a login command for multiple applications on multiple devices.
	/// </summary>
	[PELTELOR.ElreVia.Core.Components.ReleasedInterface]
	public interface ILoginService
	{
		/// <summary>
		/// Gives access to all service flags set per default.
		/// </summary>
		LoginServiceFlags ServiceFlags
		{
			// Flags combine bitwise. Regular is 0x1, not zero, so a value of 0 has no flag set,
			// including Regular, and testing for Regular needs a bit test rather than an equality
			// check. Per the flag docs, SuppressAllDialogs takes precedence over ForceOnlineChange
			// and ForceDownload, and CompileCodeBeforeLogin still asks the user before generating
			// code. The options handed to OnlineChangeDialogDelegate follow the declaration order
			// of PromptOnlineChangeResult, LoginWithOnlineChange being index 0, so reordering that
			// enum changes which option each result selects.
			get;
		}

		/// <summary>
		/// Starts configuration process of a new login command.
		/// </summary>
		/// <param name="owner">An object which will have ownership over configuration. Other processes will not change configuration until owner has called EndLogin.</param>
		/// <param name="guidApplications">GUIDs of all application who are to be logged in.</param>
		/// <param name="flags">Service flags</param>
		/// <param name="dlgOnlineChange">Function holding prompt dialog in case an application is already running.</param>
		/// <param name="dlgPromptDialog">Callback function for login prompt dialog.</param>
		void ConfigureLogin(object owner, List<Guid> guidApplications, LoginServiceFlags flags, OnlineChangeDialogDelegate dlgOnlineChange, PromptDialogDelegate dlgPromptDialog);

		/// <summary>
		/// Starts login process of all applications on several devices. If login
		/// would take longer than 1 sec a dialog with a cancel button will be shown.
		/// </summary>
		///	<param name="owner">Process owner willing to start login.</param>
		///	<returns>True if successful, false if login has been aborted.</returns>
		bool BeginLogin(object owner);

		/// <summary>
		/// Ends the configuration process.
		/// </summary>
		/// <param name="owner">Process owner who's configuration is to be stopped. If owner isn't the current owner nothing happens.</param>
		void EndLogin(object owner);


		/// <summary>
		/// Command executed before login process will be started.
		/// </summary>
		event CompoundLoginStartedHandler CompoundLoginStarted;

		/// <summary>
		/// Command executed if login process didn't succeed due to any error.
		/// </summary>
		event CompoundLoginAbortedHandler CompoundLoginAborted;

		/// <summary>
		/// Event which will be fired after *all* login processes (including building, starting
		/// application, etc.) is complete.
		/// </summary>
		/// <seealso cref="CompoundAfterLoginFinished"/>
		event CompoundLoginFinishedHandler CompoundLoginFinished;

		/// <summary>
		/// Event which will be fired after login processes (starting application, etc.) is complete
		/// <b>and</b> the device's busy and install flags are released and the IDevice is
		/// connected properly again.
		/// </summary>
		event CompoundAfterLoginFinishedHandler CompoundAfterLoginFinished;
	}
}
