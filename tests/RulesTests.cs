/*
 * Checks the plugin's module rules for each platform and runs the stub tool's program in-process
 * to check what it prints and returns. Run points both Console streams at one StringWriter, then
 * invokes the stub assembly's entry point by reflection, so the usage error and the printed rules
 * both land in the returned string.
 */
using System;
using System.IO;
using UnrealBuildTool;
using Xunit;

public class RulesTests
{
	[Theory]
	[InlineData(UnrealTargetPlatform.Win64, "MOXI_PLATFORM_WINDOWS=1", "Windows/2019/MOXIReceiverSDK.lib")]
	[InlineData(UnrealTargetPlatform.IOS, "MOXI_PLATFORM_IOS=1", "IOS/arm64/libMOXIReceiverSDK.a IOS/x64/libMOXIReceiverSDK.a")]
	[InlineData(UnrealTargetPlatform.Mac, "MOXI_PLATFORM_MAC=1", "Mac/libMOXIReceiverSDK.a")]
	[InlineData(UnrealTargetPlatform.Android, "MOXI_PLATFORM_ANDROID=1", "")]
	public void PluginDefinesAndLinksItsPlatformsSDK(UnrealTargetPlatform Platform, string Define, string Libraries)
	{
		var Plugin = new MOXIReceiverPlugin(new ReadOnlyTargetRules(new UnrealMOXIReceiverTarget(new TargetInfo(Platform))));
		Assert.EndsWith("src/MOXIReceiverPlugin", Plugin.ModuleDirectory);
		Assert.Contains(Define, Plugin.PrivateDefinitions);
		// Stripping the SDK library folder prefix leaves relative paths to compare, and for
		// Android the empty list joins to an empty string.
		Assert.Equal(Libraries, string.Join(" ", Plugin.PublicAdditionalLibraries).Replace(Plugin.ModuleDirectory + "/MOXIReceiverSDK/Lib/", ""));
	}

	static (int Code, string Output) Run(params string[] Args)
	{
		var Output = new StringWriter();
		// The redirection outlasts Run, but each call installs a fresh writer, so an earlier
		// call's output never appears in a later result.
		Console.SetOut(Output);
		Console.SetError(Output);
		return ((int)typeof(TargetInfo).Assembly.EntryPoint.Invoke(null, new object[] { Args }), Output.ToString());
	}

	[Fact]
	public void GameTargetOnWin64PrintsItsRulesAndModules()
	{
		var (Code, Output) = Run("UnrealMOXIReceiver", "Win64");
		Assert.Equal(0, Code);
		Assert.Contains("Type = Game", Output);
		Assert.Contains("bPrecompile = True", Output);
		Assert.Contains("PublicDependencyModuleNames = Core CoreUObject Engine InputCore", Output);
		Assert.Contains("/MOXIReceiverSDK/Lib/Windows/2019/MOXIReceiverSDK.lib", Output);
	}

	[Fact]
	public void EditorTargetPrintsItsTypeAndModule()
	{
		var (Code, Output) = Run("UnrealMOXIReceiverEditor", "Android");
		Assert.Equal(0, Code);
		Assert.Contains("Type = Editor", Output);
		// Surrounding newlines match only a whole line, so the UnrealMOXIReceiverEditor heading
		// alone cannot satisfy this check.
		Assert.Contains("\nUnrealMOXIReceiver\n", Output);
	}

	[Fact]
	public void UnknownPlatformIsRefused()
	{
		var (Code, Output) = Run("UnrealMOXIReceiver", "PS5");
		Assert.Equal(1, Code);
		Assert.StartsWith("usage:", Output);
	}
}
