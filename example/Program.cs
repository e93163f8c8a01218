/*
 * Does the host game's part: runs the mod's [StaticConstructorOnStartup] classes, lays a map from
 * one row (~ water, . land), makes pawns from defs and prints each pawn's path costs per cell.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Verse;
using Verse.AI;

namespace PenguinMod.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // A missing or empty row gets the usage text and exit code 1, and the length check
            // keeps args[0] from throwing.
            if (args.Length == 0 || args[0] == "")
            {
                Console.WriteLine("usage: example <row of ~ (water) and . (land)>");
                return 1;
            }
            foreach (Type type in typeof(CompProperties_Penguin).Assembly.GetTypes().Where(t => t.IsDefined(typeof(StaticConstructorOnStartupAttribute), false)))
            {
                // Runs each marked static constructor in the mod's assembly before any pawn is
                // made, as the host game does at startup.
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            }

            var water = new TerrainDef { IsWater = true, pathCost = 30 };
            var land = new TerrainDef { pathCost = 1 };
            var map = new Map();
            // Each character becomes one cell at its index: '~' is water with path cost 30 and
            // anything else is land with cost 1, so ".~" lays land at x 0 and water at x 1.
            map.terrainGrid.cells = args[0].Select(cell => cell == '~' ? water : land).ToArray();

            var penguin = new ThingDef { comps = { new CompProperties_Penguin { isPenguin = true } } };
            var young = new LifeStageDef();
            // The two penguin pawns differ only in life stage, and the last two differ from the
            // chick only in def: one has comp props that leave isPenguin false, and one has no
            // comps.
            var pawns = new[]
            {
                ("chick", penguin, young),
                ("adult penguin", penguin, new LifeStageDef { reproductive = true }),
                ("not a penguin", new ThingDef { comps = { new CompProperties_Penguin() } }, young),
                ("no comp", new ThingDef(), young),
            };
            foreach (var (name, def, stage) in pawns)
            {
                var pawn = new Pawn { def = def, Map = map, ageTracker = new Pawn_AgeTracker { CurLifeStage = stage } };
                for (int x = 0; x < args[0].Length; x++)
                {
                    var c = new IntVec3 { x = x };
                    int? cost = Pawn_PathFollower.GetPawnCellBaseCostOverride(pawn, c);
                    // A null override prints as none.
                    Console.WriteLine($"{name} {x}{args[0][x]}: move {Pawn_PathFollower.CostToMoveIntoCell(pawn, c)}, override {cost?.ToString() ?? "none"}");
                }
            }
            return 0;
        }
    }
}
