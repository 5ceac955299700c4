// Stand-in for the parts of RimWorld that the mod calls.
namespace RimWorld;
using Verse;

public class Apparel : Thing { public Pawn wearer; public virtual void DrawWornExtras() { } }
public class Pawn_StoryTracker { public object bodyType; }
public record struct ApparelGraphicRecord(Apparel sourceApparel);
/// <summary>
/// Always succeeds here and ignores bodyType, just wrapping the apparel; RimWorld's version returns
/// false when the apparel has no worn graphic path.
/// </summary>
public static class ApparelGraphicRecordGetter { public static bool TryGetGraphicApparel(Apparel apparel, object bodyType, out ApparelGraphicRecord record) { record = new(apparel); return true; } }
public static class PortraitsCache { public static void Clear() { } }
