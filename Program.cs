// Does the game's part: two pawns in turn wear, draw and take off the apparel.
using System;
using LansaNia;
using Verse;

var apparel = new GansiHuangxudong { def = new(new("GansiHuangxudong")) };
// The same apparel goes to two fresh pawns in turn.
for (int i = 0; i < 2; i++)
{
    var pawn = new Pawn();
    apparel.wearer = pawn;
    pawn.Drawer.renderer.graphics.apparelGraphics.Add(new(apparel));
    // Walks North, East, South and West, drawing once per facing.
    for (; pawn.Rotation <= Rot4.West; pawn.Rotation++)
    {
        Find.TickManager.TicksGame++;
        apparel.DrawWornExtras();
    }
    Console.WriteLine(pawn.Drawer.renderer.graphics.apparelGraphics.Count + " worn graphics left");
    apparel.wearer = null;
    apparel.Tick();
}
