// Stand-in for the game's RimWorld types, not the game.
using System.Runtime.CompilerServices;
using System.Text;
using Verse;

namespace RimWorld;

public static class PriceUtility
{
    // Not inlined, so the patch is reached.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static float PawnQualityPriceOffset(Pawn pawn, StringBuilder explanation)
    {
        return 0f;
    }
}
