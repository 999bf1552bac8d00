// Plays the game's part: a pawn wears the frame for one tick and one frame.
using System;
using RimWorld;
using Verse;
using ZalmeLio;

class Program
{
	static void Main(string[] args)
	{
		// The arguments give body type, rotation and posture, in that order, as enum member names.
		// Enum.Parse throws on a name it does not know, and fewer than three arguments also throw.
		Pawn pawn = new Pawn { Rotation = Enum.Parse<Rot4>(args[1]), posture = Enum.Parse<PawnPosture>(args[2]), DrawPos = new UnityEngine.Vector3(1f, 0f, 1f) };
		pawn.story.bodyType = Enum.Parse<BodyType>(args[0]);
		HeadgearFrame frame = new HeadgearFrame { Wearer = pawn, def = new ThingDef { graphicData = new GraphicData { texPath = "Frame" } } };
		ApparelGraphicRecordGetter.TryGetGraphicApparel(frame, pawn.story.bodyType, out ApparelGraphicRecord record);
		pawn.Drawer.renderer.graphics.apparelGraphics.Add(record);
		// Advances the shared game clock by one before the frame's Tick runs.
		Find.TickManager.TicksGame++;
		frame.Tick();
		frame.DrawWornExtras();
		Console.WriteLine("worn graphics: " + pawn.Drawer.renderer.graphics.apparelGraphics.Count);
	}
}
