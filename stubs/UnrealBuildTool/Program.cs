// Stand-in for UnrealBuildTool's driver: creates a target's rules and its modules' rules, and prints what they hold.
using System;
using System.Collections.Generic;
using System.Linq;
using UnrealBuildTool;

// Instantiates the chosen target's rules, then rules for its extra modules and the plugin module,
// and prints each one's public fields.
string[] Targets = { "UnrealMOXIReceiver", "UnrealMOXIReceiverEditor" };
string[] Platforms = Enum.GetNames<UnrealTargetPlatform>();
if (args.Length != 2 || !Targets.Contains(args[0]) || !Platforms.Contains(args[1]))
{
	Console.Error.WriteLine($"usage: dotnet run -- <{string.Join("|", Targets)}> <{string.Join("|", Platforms)}>");
	return 1;
}

var Target = (TargetRules)Activator.CreateInstance(Type.GetType(args[0] + "Target"), new TargetInfo(Enum.Parse<UnrealTargetPlatform>(args[1])));
var ReadOnlyTarget = new ReadOnlyTargetRules(Target);
Print(Target);
foreach (string ModuleName in Target.ExtraModuleNames.Append("MOXIReceiverPlugin"))
{
	Print(Activator.CreateInstance(Type.GetType(ModuleName), ReadOnlyTarget));
}
return 0;

static void Print(object Rules)
{
	Console.WriteLine(Rules.GetType().Name);
	foreach (var Field in Rules.GetType().GetFields())
	{
		object Value = Field.GetValue(Rules);
		Console.WriteLine($"\t{Field.Name} = {(Value is IEnumerable<string> List ? string.Join(" ", List) : Value)}");
	}
}
