/*
 * Tells Unreal Build Tool how to compile and link the plugin module. It exposes the plugin's
 * public headers and the bundled SDK headers, depends on core engine and Slate modules, and
 * defines MOXI_PLATFORM_UNREAL. For each target platform it then adds a platform macro and, except
 * on Android, links a prebuilt SDK library from the module's Lib folder.
 */
using UnrealBuildTool;
using System.IO;

public class MOXIReceiverPlugin : ModuleRules
{
	public MOXIReceiverPlugin(ReadOnlyTargetRules Target) : base(Target)
	{
		PCHUsage = ModuleRules.PCHUsageMode.UseExplicitOrSharedPCHs;

		PublicIncludePaths.AddRange(
			new string[] {
				"MOXIReceiverPlugin/Public",
				"MOXIReceiverPlugin/MOXIReceiverSDK/Include"
			}
			);

		PrivateIncludePaths.AddRange(
			new string[] {
			}
			);

		PublicDependencyModuleNames.AddRange(
			new string[]
			{
				"Core",
			}
			);

		PrivateDependencyModuleNames.AddRange(
			new string[]
			{
				"CoreUObject",
			    "Engine",
			    "Slate",
			    "SlateCore",
			});

		DynamicallyLoadedModuleNames.AddRange(
			new string[]
			{
			});

		string SDKBasePath = Path.Combine(ModuleDirectory, "MOXIReceiverSDK");
		string MOXISDKLibPath = Path.Combine(SDKBasePath, "Lib");
		// Adds the SDK header folder again, as an absolute path built from ModuleDirectory rather
		// than the relative entry above.
		PublicIncludePaths.Add(Path.Combine(SDKBasePath, "Include"));

		PrivateDefinitions.Add("MOXI_PLATFORM_UNREAL=1");
		// The public copy makes modules that depend on this one see the same macro when they
		// include SDK headers.
		PublicDefinitions.Add("MOXI_PLATFORM_UNREAL=1");

		// Windows
		if (Target.Platform.IsInGroup(UnrealPlatformGroup.Windows))
		{
			PrivateDefinitions.Add("_CRT_SECURE_NO_WARNINGS");
			PublicDefinitions.Add("_CRT_SECURE_NO_WARNINGS");

			PrivateDefinitions.Add("MOXI_PLATFORM_WINDOWS=1");
			PublicDefinitions.Add("MOXI_PLATFORM_WINDOWS=1");

			// Links the library from the Windows/2019 subfolder.
			PublicAdditionalLibraries.Add(Path.Combine(MOXISDKLibPath, "Windows", "2019", "MOXIReceiverSDK.lib"));
		}

		// iOS
		if (Target.Platform.IsInGroup(UnrealPlatformGroup.IOS))
		{
			PrivateDefinitions.Add("MOXI_PLATFORM_IOS=1");
			// Both the arm64 and x64 iOS builds of the library are linked.
			PublicAdditionalLibraries.Add(Path.Combine(MOXISDKLibPath, "IOS", "arm64", "libMOXIReceiverSDK.a"));
			PublicAdditionalLibraries.Add(Path.Combine(MOXISDKLibPath, "IOS", "x64", "libMOXIReceiverSDK.a"));
		}

		// Mac
		if (Target.Platform == UnrealTargetPlatform.Mac)
		{
			PrivateDefinitions.Add("MOXI_PLATFORM_MAC=1");
			PublicAdditionalLibraries.Add(Path.Combine(MOXISDKLibPath, "Mac", "libMOXIReceiverSDK.a"));
		}

		// Android
		if (Target.Platform.IsInGroup(UnrealPlatformGroup.Android))
		{
			PrivateDefinitions.Add("MOXI_PLATFORM_ANDROID=1");
		}

	}
}
