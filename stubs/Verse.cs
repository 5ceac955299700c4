// Stand-in for the parts of Verse that the mod calls.
namespace Verse;
using System.Collections.Generic;
using RimWorld;
using UnityEngine;

/// <summary>
/// An enum here so that ++ and &lt;= step through the four facings; in Verse, Rot4 is a struct.
/// </summary>
public enum Rot4 { North, East, South, West }
public enum PawnPosture { Standing, LayingInBed }
public record GraphicData(string texPath);
public record ThingDef(GraphicData graphicData);
public class Thing { public ThingDef def; public bool Destroyed; public object DrawColor; public virtual void Tick() { } }
/// <summary>
/// Builds a fresh material named after the path and facing instead of loading a textured one.
/// </summary>
public record Graphic_Multi(string path) { public Material MatAt(Rot4 rot, Thing thing) => new(path + "_" + rot); }
/// <summary>
/// Ignores shader, draw size and color and builds a new graphic each call, whereas Verse caches
/// graphics by these keys.
/// </summary>
public static class GraphicDatabase { public static Graphic_Multi Get<T>(string path, object shader, Vector2 drawSize, object color) => new(path); }
public static class ShaderDatabase { public static object Cutout; }
/// <summary>
/// Returns the rotation itself instead of a mesh.
/// </summary>
public class GraphicMeshSet { public object MeshAt(Rot4 rot) => rot; }
public static class MeshPool { public static GraphicMeshSet humanlikeHeadSet = new(); }
public class TickManager { public int TicksGame; }
public static class Find { public static TickManager TickManager = new(); }
public class PawnGraphicSet { public List<ApparelGraphicRecord> apparelGraphics = new(); }
public class PawnRenderer { public PawnGraphicSet graphics = new(); }
public class Pawn_DrawTracker { public PawnRenderer renderer = new(); }
/// <summary>
/// GetPosture and Awake just return settable fields rather than working them out from the pawn's
/// state.
/// </summary>
public class Pawn : Thing { public Pawn_StoryTracker story = new(); public Pawn_DrawTracker Drawer = new(); public Rot4 Rotation; public Vector3 DrawPos; public bool Downed, awake; public PawnPosture posture; public PawnPosture GetPosture() => posture; public bool Awake() => awake; }
public static class ThingUtility { public static bool DestroyedOrNull(this Thing thing) => thing == null || thing.Destroyed; }
