/*
 * Runs the NoGravAnchorNeeded static constructor, then exercises launch confirmation, map
 * abandonment and scenario map generation on fresh objects, printing the resulting flags.
 */
#:project src
#:property PublishAot=false
#:property NoWarn=NU1702
using System.Runtime.CompilerServices;
using RimWorld;
using Verse;

// Forced first, so anything its constructor sets up is already active for the calls below.
RuntimeHelpers.RunClassConstructor(typeof(NoGravAnchorNeeded.NoGravAnchorNeeded).TypeHandle);
GravshipUtility.PreLaunchConfirmation(new Building_GravEngine(), () => Console.WriteLine("Launched"));
var map = new Map();
GravshipUtility.AbandonMap(map);
Console.WriteLine($"Start map abandoned: {map.abandoned}");
var part = new ScenPart_PursuingMechanoids();
part.PostMapGenerate(new Map());
Console.WriteLine($"onStartMap: {part.onStartMap}");
