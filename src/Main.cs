/*
 * Harmony patches applied at game startup change three methods: abandoning a map is skipped, the
 * launch action runs at once instead of the pre-launch confirmation, and a start-map flag is
 * cleared.
 */
using System;
using System.Reflection;
using Verse;
using HarmonyLib;
using RimWorld;
using UnityEngine;

namespace NoGravAnchorNeeded
{
    [StaticConstructorOnStartup]
    public static class NoGravAnchorNeeded
    {
        static NoGravAnchorNeeded()
        {
            var harmony = new Harmony("NoGravAnchorNeeded");
            // Registers every HarmonyPatch class in this assembly.
            harmony.PatchAll(Assembly.GetExecutingAssembly());
        }
    }

    [HarmonyPatch(typeof(GravshipUtility), "AbandonMap")]
    public static class DoNotAbandonPatch
    {
        public static bool Prefix()
        {
            return false;
        }
    }

    [HarmonyPatch(typeof(GravshipUtility), "PreLaunchConfirmation")]
    public static class NoConfirmationPatch
    {
        public static bool Prefix(ref Building_GravEngine engine, ref Action launchAction)
        {
            launchAction.Invoke();
            // Returning false skips the original, so launchAction runs only once, here.
            return false;
        }
    }

    [HarmonyPatch(typeof(ScenPart_PursuingMechanoids), "PostMapGenerate")]
    public static class NotStartingMapPatch
    {
        public static void Postfix(ref bool ___onStartMap)
        {
            if (___onStartMap)
            {
                // The triple-underscore parameter gives write access to the instance's private
                // onStartMap field after the original method has run.
                ___onStartMap = false;
            }
        }
    }
}
