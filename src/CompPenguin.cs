/*
 * Holds the per-def isPenguin flag, which CompPenguin exposes as typed properties so both path
 * patches can read it.
 */
using Verse;

namespace PenguinMod
{
    public class CompProperties_Penguin : CompProperties
    {
        public bool isPenguin = false; // penguin ability

        public CompProperties_Penguin()
        {
            // This links these properties to CompPenguin, so things using them receive that comp.
            compClass = typeof(CompPenguin);
        }
    }

    class CompPenguin : ThingComp
    {
        public CompProperties_Penguin Props
        {
            get
            {
                return (CompProperties_Penguin)props;
            }
        }
    }
}
