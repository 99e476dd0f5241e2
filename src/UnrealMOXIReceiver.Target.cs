/*
 * Defines the game build target, which builds the UnrealMOXIReceiver module with V4 settings and
 * Unreal 5.3 include order.
 */
using UnrealBuildTool;

public class UnrealMOXIReceiverTarget : TargetRules
{
	public UnrealMOXIReceiverTarget( TargetInfo Target) : base(Target)
	{
		Type = TargetType.Game;
		DefaultBuildSettings = BuildSettingsVersion.V4;
		IncludeOrderVersion = EngineIncludeOrderVersion.Unreal5_3;
		ExtraModuleNames.Add("UnrealMOXIReceiver");

		bPrecompile = true;
	}
}
