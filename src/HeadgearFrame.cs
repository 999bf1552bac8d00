/*
 * Draws this apparel's texture by hand above the wearer's head, after removing its normal graphic
 * record from the wearer's renderer. The init flag marks that removal as done. It is cleared every
 * 120 game ticks, and in Tick once the wearer is destroyed or null, so a later draw repeats the
 * removal. Drawing happens only while the wearer stands.
 */
using System.Collections.Generic;

using UnityEngine;

using RimWorld;

using Verse;



namespace ZalmeLio {

		public partial class HeadgearFrame : Apparel
		{
			private bool init;
			public override void DrawWornExtras()
			{
				if (!Wearer.DestroyedOrNull())
				{
					if (!init)
					{
						// The record is looked up for the wearer's body type and removed from the
						// renderer's apparel graphics. The portrait cache is then cleared.
						ApparelGraphicRecordGetter.TryGetGraphicApparel(this, Wearer.story.bodyType, out ApparelGraphicRecord record);
						Wearer.Drawer.renderer.graphics.apparelGraphics.Remove(record);
						PortraitsCache.Clear();
						init = true;

					}
					if (init && Wearer == null)
					{
						init = false;
					}
					if (Wearer.GetPosture() == PawnPosture.Standing)
					{
						Material material = GraphicDatabase.Get<Graphic_Multi>(def.graphicData.texPath, ShaderDatabase.Cutout, Vector2.one, DrawColor).MatAt(Wearer.Rotation, null);
						Matrix4x4 matrix = default(Matrix4x4);


						Vector3 corr = Vector3.zero;

						// Male bodies shift 0.05 sideways when facing west or east; other body
						// types shift 0.1; north and south get no shift.
						if (Wearer.story.bodyType == BodyType.Male)
						{
							if (Wearer.Rotation == Rot4.West)
							{
								corr = new Vector3(-0.05f, 0, 0);
							}
							else if (Wearer.Rotation == Rot4.East)
							{
								corr = new Vector3(0.05f, 0, 0);
							}
						}
						if (Wearer.story.bodyType != BodyType.Male)
						{
							if (Wearer.Rotation == Rot4.West)
							{
								corr = new Vector3(-0.1f, 0, 0);
							}
							else if (Wearer.Rotation == Rot4.East)
							{
								corr = new Vector3(0.1f, 0, 0);
							}

						}
						if (Wearer.Awake() || !Wearer.Downed)
						{
							// For example, a male facing east is drawn at his draw position plus
							// (0.05, 1, 0.365).
							matrix.SetTRS(Wearer.DrawPos + new Vector3(0f, 1f, 0.365f) + corr, Quaternion.identity, Vector3.one);
							Graphics.DrawMesh(MeshPool.humanlikeHeadSet.MeshAt(Wearer.Rotation), matrix, material, 0);
						}
					}
				}
				// Clearing the flag here makes the next draw remove the graphic record again.
				if (Find.TickManager.TicksGame % 120 == 0)
				{
					init = false;
				}
				base.DrawWornExtras();

			}

			public override void Tick()
			{
				base.Tick();
				if (Wearer.DestroyedOrNull() && init)
				{
					init = false;
				}
			}


			public HeadgearFrame()
			{
				init = false;
			}

		}
	
}
