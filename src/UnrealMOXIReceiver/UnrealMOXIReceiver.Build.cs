/*
 * Sets the game module's build rules: shared precompiled headers and public dependencies on Core,
 * CoreUObject, Engine and InputCore.
 */
using UnrealBuildTool;

public class UnrealMOXIReceiver : ModuleRules
{
	public UnrealMOXIReceiver(ReadOnlyTargetRules Target) : base(Target)
	{
		PCHUsage = ModuleRules.PCHUsageMode.UseExplicitOrSharedPCHs;
	
		PublicDependencyModuleNames.AddRange(new string[] { "Core", "CoreUObject", "Engine", "InputCore" });

		PrivateDependencyModuleNames.AddRange(new string[] {  });
	}
}
