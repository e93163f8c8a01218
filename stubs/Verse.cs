/*
 * Stand-in for the host game, not the game itself: only the Verse and Verse.AI members that src/
 * calls, so the mod builds and runs without the game.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Verse
{
    public class StaticConstructorOnStartupAttribute : Attribute
    {
    }

    public struct IntVec3
    {
        public int x;
    }

    public class TerrainDef
    {
        public bool IsWater;
        public float pathCost;
    }

    public class TerrainGrid
    {
        // The terrain the host has laid, one cell per x.
        public TerrainDef[] cells;

        public TerrainDef TerrainAt(IntVec3 c) => cells[c.x];
    }

    public class Map
    {
        public TerrainGrid terrainGrid = new TerrainGrid();
    }

    public class LifeStageDef
    {
        public bool reproductive;
    }

    public class Pawn_AgeTracker
    {
        public LifeStageDef CurLifeStage;
    }

    public class CompProperties
    {
        public Type compClass;
    }

    public class ThingComp
    {
        public CompProperties props;
    }

    public class ThingDef
    {
        public List<CompProperties> comps = new List<CompProperties>();
    }

    public class Thing
    {
        public ThingDef def;
        public Map Map;
        private List<ThingComp> comps;

        public T GetComp<T>() where T : ThingComp
        {
            // Each of the def's CompProperties makes a comp of its compClass, holding those props.
            comps ??= def.comps.Select(props =>
            {
                var comp = (ThingComp)Activator.CreateInstance(props.compClass);
                comp.props = props;
                return comp;
            }).ToList();
            return comps.OfType<T>().FirstOrDefault();
        }
    }

    public class Pawn : Thing
    {
        public Pawn_AgeTracker ageTracker;
    }
}

namespace Verse.AI
{
    public static class Pawn_PathFollower
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float CostToMoveIntoCell(Pawn pawn, IntVec3 c)
        {
            return pawn.Map.terrainGrid.TerrainAt(c).pathCost;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int? GetPawnCellBaseCostOverride(Pawn pawn, IntVec3 c)
        {
            return null;
        }
    }
}
