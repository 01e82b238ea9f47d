using System;

namespace PELTELOR.ElreVia.OnlineCommands
{
	/// <summary>
	/// Implemented by an object that provides the mode to uses as a parameter of the ISourceDownload.DownloadToDevice
	/// call.
	/// Optional, if not implemented just use 0.
	/// </summary>
	public enum SourceDownloadMode : uint
	{
		/// <summary>Is reported in case the source download is performed as part of a download/online/regular project activity.</summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember()]
		ImplicitlyAfterDownload = 0,

		/// <summary>Is reported in case the source download is performed as part of the creation of a boot project.</summary>
		[PELTELOR.ElreVia.Core.Components.ReleasedEnumMember()]
		ImplicitlyAfterCreatingBootProject = 1,
    }

	/// <summary>
	/// Provides a basic method to download source files to the device.
	/// </summary>
	[PELTELOR.ElreVia.Core.Components.ReleasedInterface]
	public interface ISourceDownload
	{
		/// <summary>
		/// Transfers files from a project to the given device.
		/// </summary>
		/// <param name="device">The online device to write files to.</param>
		/// <param name="mode">Determines whether the source download is performed as part of a download/online/regular project activity or of the creation of a boot project.</param>
		void DownloadToDevice(PELTELOR.ElreVia.Core.Online.IOnlineDevice device, SourceDownloadMode mode);
	}

	/// <summary>
	/// Provides an advanced/enhanced method to download source files to the device.
	/// </summary>
	[PELTELOR.ElreVia.Core.Components.ReleasedInterface]
	public interface ISourceDownload2 : ISourceDownload
	{
		/// <summary>
		/// Callers may omit additionalArchiveCategories, in which case the language passes an empty
		/// array, not null; an explicit null argument still arrives as null.
		/// </summary>
		void DownloadWithParameters(
			PELTELOR.ElreVia.Core.Online.IOnlineDevice10 online,
			bool bCompactDownload,
			bool bCheckTargetSettings,
			Guid guidDeviceObject,
			int nProjectHandle,
			params Guid[] additionalArchiveCategories);
	}
}
