/*
 * Values a sample pawn carrying three implants with offsets 800, 400 and 0.5, then prints the
 * pawn's total price offset and the text breakdown behind it.
 */
using System;
using System.Text;
using RimWorld;
using Verse;

namespace HalfCostImplants;

public static class Program
{
    public static void Main()
    {
        // The ModContentPack constructor reads the Keyed texts from ./Languages/English/Keyed, so
        // this must run before any breakdown text is built.
        new HalfCostImplantsMod(new ModContentPack("."));
        var pawn = new Pawn();
        foreach (float priceOffset in new[] { 800f, 400f, 0.5f })
        {
            pawn.health.hediffSet.hediffs.Add(new() { LabelBaseCap = "Implant", def = new() { priceOffset = priceOffset } });
        }
        var explanation = new StringBuilder();
        Console.WriteLine(PriceUtility.PawnQualityPriceOffset(pawn, explanation));
        Console.Write(explanation);
    }
}
