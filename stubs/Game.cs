// A stand-in for RimWorld's Assembly-CSharp, not the game: only the types and members the mod names.
using System;

namespace UnityEngine
{
    internal class Empty
    {
    }
}

namespace Verse
{
    public class StaticConstructorOnStartup : Attribute
    {
    }

    public class Map
    {
        public bool abandoned;
    }
}

namespace RimWorld
{
    using Verse;

    public class Building_GravEngine
    {
    }

    public static class GravshipUtility
    {
        public static void AbandonMap(Map map)
        {
            map.abandoned = true;
        }

        public static void PreLaunchConfirmation(Building_GravEngine engine, Action launchAction)
        {
            // The game asks the player and launches once confirmed; nobody confirms a stand-in.
        }
    }

    public class ScenPart_PursuingMechanoids
    {
        public bool onStartMap = true;

        public void PostMapGenerate(Map map)
        {
        }
    }
}
