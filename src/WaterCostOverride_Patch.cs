/*
 * Harmony prefix on GetPawnCellBaseCostOverride: for a non-reproductive penguin entering water, it
 * sets the override cost to 1000 and skips the original method. In every other case the original
 * runs unchanged.
 */
using HarmonyLib;
using Verse;
using Verse.AI;

namespace PenguinMod
{
    [HarmonyPatch(typeof(Pawn_PathFollower), "GetPawnCellBaseCostOverride")]
    public static class WaterCostOverride_Patch
    {
        public static bool Prefix(Thing __instance, ref IntVec3 c, ref Pawn pawn, ref int? __result)
        {
            var comp = pawn.GetComp<CompPenguin>();

            if (comp != null)
            {
                if (comp.Props.isPenguin)
                {
                    TerrainDef moveTerrain = pawn.Map.terrainGrid.TerrainAt(c);

                    if (moveTerrain.IsWater && !pawn.ageTracker.CurLifeStage.reproductive)
                    {
                        __result = 1000;
                        // False tells Harmony to skip the original, so the 1000 set above becomes
                        // the returned override.
                        return false;
                    }
                    return true;
                }
                return true;
            }
            return true;
        }
    }
}
