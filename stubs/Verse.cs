// Stand-in for the game's Verse types, not the game.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Verse;

public class Mod
{
    /// <summary>
    /// The content argument is ignored in this stub, whereas the game's Mod keeps it and exposes it
    /// through its Content property.
    /// </summary>
    public Mod(ModContentPack content)
    {
    }
}

public class ModContentPack
{
    internal static Dictionary<string, string> Keyed = new();

    public ModContentPack(string rootDir)
    {
        foreach (var element in Directory.GetFiles(rootDir + "/Languages/English/Keyed", "*.xml").SelectMany(file => XDocument.Load(file).Root.Elements()))
        {
            Keyed[element.Name.LocalName] = element.Value;
        }
    }
}

public static class Extensions
{
    public static string Translate(this string key)
    {
        return ModContentPack.Keyed.TryGetValue(key, out var text) ? text : key;
    }

    public static string ToStringMoneyOffset(this float value)
    {
        return value.ToString("+$0;-$0");
    }
}

public class Pawn
{
    public Pawn_HealthTracker health = new();
}

public class Pawn_HealthTracker
{
    public HediffSet hediffSet = new();
}

public class HediffSet
{
    public List<Hediff> hediffs = new();
}

public class Hediff
{
    public HediffDef def;
    public string LabelBaseCap;
}

public class HediffDef
{
    public bool priceImpact;
    public float priceOffset;
    public ThingDef spawnThingOnRemoved;
}

public class ThingDef
{
    public float BaseMarketValue;
}
