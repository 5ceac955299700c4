/*
 * Draws this worn item by hand instead of through the wearer's normal apparel graphics. On the
 * first draw it removes its own record from the wearer's apparel graphics and clears the portrait
 * cache. Each frame, while the wearer stands and is awake or not downed, it draws its texture on
 * the head mesh above the body. The init flag, shared by drawing and ticking, is reset every 120
 * game ticks and when the wearer is gone, so the removal runs again.
 */
using System.Collections.Generic;
using UnityEngine;
using Verse;
using RimWorld;

namespace LansaNia
{
    public partial class GansiHuangxudong : Apparel
    {
        private bool init;

        public override void DrawWornExtras()
        {
            if (!wearer.DestroyedOrNull())
            {
                if (!init)
                {
                    ApparelGraphicRecordGetter.TryGetGraphicApparel(this, wearer.story.bodyType, out ApparelGraphicRecord record);
                    // Removing the matching record keeps the normal renderer from drawing this
                    // item; the portrait cache is cleared so portraits redraw without it.
                    wearer.Drawer.renderer.graphics.apparelGraphics.Remove(record);
                    this.init = true;
                    PortraitsCache.Clear();
                }
                else
                {
                    if (init && wearer == null)
                    {
                        init = false;
                    }
                }
                if (wearer.GetPosture() == PawnPosture.Standing)
                {
                    Material material = GraphicDatabase.Get<Graphic_Multi>(this.def.graphicData.texPath, ShaderDatabase.Cutout, Vector2.one, this.DrawColor).MatAt(wearer.Rotation, null);

                    Vector3 newScale = Vector3.one;
                    Matrix4x4 matrix = default(Matrix4x4);
                    Vector3 loc = Vector3.zero;
                    // West shifts the drawing 0.1 left, East 0.1 right; North and South keep no
                    // sideways offset.
                    if (wearer.Rotation == Rot4.West)
                    {
                        loc = new Vector3(-0.1f, 0, 0);
                    }
                    else if (wearer.Rotation == Rot4.East)
                    {
                        loc = new Vector3(0.1f, 0, 0);
                    }
                    if (wearer.Awake() || !wearer.Downed)
                    {
                        // The y offset of 1 raises drawing altitude above the body; z 0.365 moves
                        // it up toward the head.
                        matrix.SetTRS(wearer.DrawPos + new Vector3(0f, 1f, 0.365f) + loc, Quaternion.AngleAxis(0, Vector3.up), newScale);
                        Graphics.DrawMesh(MeshPool.humanlikeHeadSet.MeshAt(wearer.Rotation), matrix, material, 0);
                    }
                }
            }
            // At ticks 120, 240 and so on, the next draw repeats the removal and cache clear.
            if (Find.TickManager.TicksGame % 120 == 0)
            {
                init = false;
            }
            base.DrawWornExtras();
        }


        public override void Tick()
        {
            base.Tick();
            // Clears init once the wearer is destroyed or null.
            if (this.wearer.DestroyedOrNull() && this.init)
            {
                this.init = false;
            }
        }

        public GansiHuangxudong()
        {
            this.init = false;
        }

    }

}
