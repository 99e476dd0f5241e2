// Stand-in for the Unreal Engine's build tool, UnrealBuildTool: only the members that the rules in src/ use.
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace UnrealBuildTool
{
	/// <summary>
	/// Unlike UnrealBuildTool, where UnrealTargetPlatform is a struct covering more platforms, this
	/// stub makes it an enum of four, which is what lets Enum.GetNames list them.
	/// </summary>
	public enum UnrealTargetPlatform { Win64, Mac, IOS, Android }

	public enum UnrealPlatformGroup { Windows, IOS, Android }

	public enum TargetType { Game, Editor }

	public enum BuildSettingsVersion { V4 }

	public enum EngineIncludeOrderVersion { Unreal5_3 }

	public static class UnrealTargetPlatformExtensions
	{
		public static bool IsInGroup(this UnrealTargetPlatform Platform, UnrealPlatformGroup Group)
		{
			return Group switch
			{
				UnrealPlatformGroup.Windows => Platform == UnrealTargetPlatform.Win64,
				UnrealPlatformGroup.IOS => Platform == UnrealTargetPlatform.IOS,
				UnrealPlatformGroup.Android => Platform == UnrealTargetPlatform.Android,
				_ => false
			};
		}
	}

	public record TargetInfo(UnrealTargetPlatform Platform);

	public class TargetRules(TargetInfo Target)
	{
		public UnrealTargetPlatform Platform = Target.Platform;
		public TargetType Type;
		public BuildSettingsVersion DefaultBuildSettings;
		public EngineIncludeOrderVersion IncludeOrderVersion;
		public List<string> ExtraModuleNames = new();
		public bool bPrecompile;
	}

	public class ReadOnlyTargetRules(TargetRules Inner)
	{
		/// <summary>
		/// Copies only Platform, once, when constructed, whereas the engine's class exposes the
		/// wrapped target's settings.
		/// </summary>
		public readonly UnrealTargetPlatform Platform = Inner.Platform;
	}

	public class ModuleRules
	{
		public enum PCHUsageMode { UseExplicitOrSharedPCHs }

		public string ModuleDirectory;
		public PCHUsageMode PCHUsage;
		public List<string> PublicIncludePaths = new(), PrivateIncludePaths = new(), PublicDependencyModuleNames = new(),
			PrivateDependencyModuleNames = new(), DynamicallyLoadedModuleNames = new(), PublicDefinitions = new(),
			PrivateDefinitions = new(), PublicAdditionalLibraries = new();

		// ModuleDirectory is the folder of the rules file whose constructor calls this one.
		public ModuleRules(ReadOnlyTargetRules Target, [CallerFilePath] string RulesFile = "")
		{
			ModuleDirectory = Path.GetDirectoryName(RulesFile);
		}
	}
}
