// Stand-in for the ElreVia host's Core assembly (PELTELOR.ElreVia.Core), which no registry serves.
// It holds only the types that the OnlineCommands assembly names, so that it builds and its tests run.
using System;

namespace PELTELOR.ElreVia.Core.Components
{
	/// <summary>
	/// Marks an interface as part of the released API.
	/// </summary>
	public class ReleasedInterfaceAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a class as part of the released API.
	/// </summary>
	public class ReleasedClassAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a delegate as part of the released API.
	/// </summary>
	public class ReleasedDelegateAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks an enum member as part of the released API.
	/// </summary>
	public class ReleasedEnumMemberAttribute : Attribute
	{
	}
}

namespace PELTELOR.ElreVia.Core
{
	/// <summary>
	/// Result of a prompt dialog: ChoiceA stands for options[0], ChoiceB for options[1].
	/// </summary>
	public enum PromptResult
	{
		ChoiceA,
		ChoiceB
	}

	/// <summary>
	/// Tells what a prompt dialog is used for.
	/// </summary>
	public enum PromptChoice
	{
	}
}

namespace PELTELOR.ElreVia.Core.Online
{
	/// <summary>
	/// A device that the host is connected to online.
	/// </summary>
	public interface IOnlineDevice
	{
	}

	/// <summary>
	/// An online device of the tenth interface version.
	/// </summary>
	public interface IOnlineDevice10 : IOnlineDevice
	{
	}
}
