/*
 * Harmony postfix on the game's cost for moving into a cell: for a pawn whose comp flags it as a
 * penguin and whose life stage isn't reproductive, it replaces that cost with 1000 when the cell
 * is water.
 */
using HarmonyLib;
using Verse;
using Verse.AI;

namespace PenguinMod
{
    public static class ChickCantSwim_Patch
    {
        public static void Postfix(Thing __instance, ref IntVec3 c, ref Pawn pawn, ref float __result)
        {
            var comp = pawn.GetComp<CompPenguin>();

            if (comp != null)
            {
                if (comp.Props.isPenguin)
                {
                    TerrainDef moveTerrain = pawn.Map.terrainGrid.TerrainAt(c);

                    if (moveTerrain.IsWater && !pawn.ageTracker.CurLifeStage.reproductive)
                    {
                        // A postfix runs after the original method, so this overwrites the cost
                        // that method computed.
                        __result = 1000f;
                    }
                }
            }
        }
    }
}
