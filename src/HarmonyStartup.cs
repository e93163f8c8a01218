/*
 * At game startup, applies the attribute-declared patches through PatchAll, then manually attaches
 * ChickCantSwim_Patch.Postfix to the CostToMoveIntoCell overload that takes a Pawn and a cell.
 */
using HarmonyLib;
using System.Reflection;
using Verse;
using Verse.AI;

namespace PenguinMod
{
    [StaticConstructorOnStartup]
    public static class HarmonyStartup
    {
        static HarmonyStartup()
        {
            Harmony harmony = new Harmony("ModAuthor.PenguinMod");

            // The parameter-type array picks which overload gets patched.
            MethodInfo patchMethod = AccessTools.Method(typeof(Pawn_PathFollower), "CostToMoveIntoCell", new[] { typeof(Pawn), typeof(IntVec3) });

            HarmonyMethod method = new HarmonyMethod(typeof(ChickCantSwim_Patch), "Postfix");

            harmony.PatchAll();
            harmony.Patch(patchMethod, null, method, null);
        }
    }
}
