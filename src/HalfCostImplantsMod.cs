/*
 * Replaces RimWorld's pawn price offset from health conditions with a version that sums the same
 * per-condition values and returns half the total. The mod constructor applies Harmony patches.
 * The prefix then computes the result itself and returns false, so the patched game method does
 * not run.
 */
using HarmonyLib;
using RimWorld;
using Verse;
using System.Collections.Generic;
using System.Text;

namespace HalfCostImplants
{
    public class HalfCostImplantsMod : Mod
    {
        public HalfCostImplantsMod(ModContentPack content) : base(content)
        {
            var harmony = new Harmony("examplemodder.HalfCostImplants");
            // PatchAll scans this assembly for HarmonyPatch attributes, which is how the prefix
            // class below gets applied.
            harmony.PatchAll();
        }
    }

    // Patch méthode statique
    [HarmonyPatch(typeof(PriceUtility), nameof(PriceUtility.PawnQualityPriceOffset))]
    public static class Patch_PawnQualityPriceOffset
    {
        private static bool Prefix(Pawn pawn, StringBuilder explanation, ref float __result)
        {
            float total = 0f;
            bool firstLine = true;
            List<Hediff> hediffs = pawn.health.hediffSet.hediffs;
            for (int i = 0; i < hediffs.Count; i++)
            {
                if (hediffs[i].def.priceImpact || hediffs[i].def.priceOffset != 0f)
                {
                    float num = hediffs[i].def.priceOffset;
                    // When a condition has no fixed offset but leaves an item when removed, that
                    // item's base market value is used instead.
                    if (num == 0f && hediffs[i].def.spawnThingOnRemoved != null)
                    {
                        num = hediffs[i].def.spawnThingOnRemoved.BaseMarketValue;
                    }
                    // Values strictly between -1 and 1 are neither summed nor listed.
                    if (num >= 1f || num <= -1f)
                    {
                        total += num;
                        if (explanation != null)
                        {
                            // The blank separator appears once, before the first breakdown line.
                            if (firstLine)
                            {
                                explanation.AppendLine("");
                                firstLine = false;
                            }
                            explanation.AppendLine(hediffs[i].LabelBaseCap + ": " + num.ToStringMoneyOffset());
                        }
                    }
                }
            }
            if (total != 0f && explanation != null)
            {
                // Ajout de l'explication traduisible
                explanation.AppendLine("HalfCostImplants_ExplanationLine".Translate());
            }
            // The halving applies only to the returned sum, not to the listed lines. For example,
            // offsets 400 and -100 total 300, giving 150.
            __result = total / 2f;
            return false; // skip original
        }
    }
}
