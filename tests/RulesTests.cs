using UnrealBuildTool;
using Xunit;

public class RulesTests
{
	[Theory]
	[InlineData(UnrealTargetPlatform.Win64, "MOXI_PLATFORM_WINDOWS=1", "Windows/2019/MOXIReceiverSDK.lib")]
	[InlineData(UnrealTargetPlatform.IOS, "MOXI_PLATFORM_IOS=1", "IOS/arm64/libMOXIReceiverSDK.a IOS/x64/libMOXIReceiverSDK.a")]
	[InlineData(UnrealTargetPlatform.Mac, "MOXI_PLATFORM_IOS=1", "Mac/libMOXIReceiverSDK.a")]
	[InlineData(UnrealTargetPlatform.Android, "MOXI_PLATFORM_ANDROID=1", "")]
	public void PluginDefinesAndLinksItsPlatformsSDK(UnrealTargetPlatform Platform, string Define, string Libraries)
	{
		var Plugin = new MOXIReceiverPlugin(new ReadOnlyTargetRules(new UnrealMOXIReceiverTarget(new TargetInfo(Platform))));
		Assert.EndsWith("src/MOXIReceiverPlugin", Plugin.ModuleDirectory);
		Assert.Contains(Define, Plugin.PrivateDefinitions);
		Assert.Equal(Libraries, string.Join(" ", Plugin.PublicAdditionalLibraries).Replace(Plugin.ModuleDirectory + "/MOXIReceiverSDK/Lib/", ""));
	}
}
