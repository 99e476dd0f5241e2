/*
 * Defines the editor build target with the same settings and module as the game target, but
 * without bPrecompile.
 */
using UnrealBuildTool;

public class UnrealMOXIReceiverEditorTarget : TargetRules
{
	public UnrealMOXIReceiverEditorTarget( TargetInfo Target) : base(Target)
	{
		Type = TargetType.Editor;
		DefaultBuildSettings = BuildSettingsVersion.V4;
		IncludeOrderVersion = EngineIncludeOrderVersion.Unreal5_3;
		ExtraModuleNames.Add("UnrealMOXIReceiver");
	}
}
