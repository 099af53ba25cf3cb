/*
 * Checks that loading the mod applies its Harmony patches, and that valuing a pawn gives half of
 * its parts' worth along with a matching breakdown. The static constructor loads the mod once,
 * before any test runs, so the patches and Keyed texts are already in place.
 */
using System.Text;
using HarmonyLib;
using RimWorld;
using Verse;
using Xunit;

namespace HalfCostImplants.Tests;

public class HalfCostImplantsModTests
{
    static HalfCostImplantsModTests()
    {
        // Four levels up from the test's working folder must hold Languages/English/Keyed.
        new HalfCostImplantsMod(new ModContentPack("../../../.."));
    }

    [Fact]
    public void LoadingTheModAppliesItsPatches()
    {
        Assert.True(Harmony.HasAnyPatches("examplemodder.HalfCostImplants"));
    }

    [Theory]
    [InlineData(600f, "\nP: +$800\nP: +$400\nParts listed above count at half their price.\n", 800f, 400f, 0.9f)]
    [InlineData(250f, null, 0f)]
    [InlineData(0f, "\nP: -$400\nP: +$800\nP: -$400\n", -400f, 800f, -400f)]
    public void ValuingAPawnGivesHalfItsPartsAndTheBreakdown(float value, string breakdown, params float[] priceOffsets)
    {
        var pawn = new Pawn();
        foreach (float priceOffset in priceOffsets)
        {
            pawn.health.hediffSet.hediffs.Add(new() { LabelBaseCap = "P", def = new() { priceImpact = priceOffset == 0f, priceOffset = priceOffset, spawnThingOnRemoved = new() { BaseMarketValue = 500f } } });
        }
        var explanation = breakdown == null ? null : new StringBuilder();
        Assert.Equal(value, PriceUtility.PawnQualityPriceOffset(pawn, explanation));
        Assert.Equal(breakdown, explanation?.ToString());
    }
}
