using PELTELOR.ElreVia.Core;

namespace PELTELOR.ElreVia.OnlineCommands
{
	/// <summary>
	/// Possible results of the login prompt dialog (when online change is required).
	/// </summary>
	public enum PromptOnlineChangeResult : byte
	{
		/// <summary>
		/// Login with online change.
		/// </summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMemberAttribute]
		LoginWithOnlineChange,

		/// <summary>
		/// Login with application download
		/// </summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMemberAttribute]
		LoginWithDownload,

		/// <summary>
		/// Login to existing application without any change.
		/// </summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMemberAttribute]
		Login,

		/// <summary>
		/// Abort the prompt dialog.
		/// </summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMemberAttribute]
		Cancel
	}
}
