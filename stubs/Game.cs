// Plain stand-in for the game and its engine, which can't be had here.
using System.Collections.Generic;
using UnityEngine;
using Verse;
using RimWorld;

namespace UnityEngine
{
	public struct Vector2
	{
		/// <summary>
		/// Left at its default of (0, 0) in this stub, whereas Unity's Vector2.one is (1, 1).
		/// </summary>
		public static Vector2 one;
	}

	public struct Vector3
	{
		public float x, y, z;
		public static Vector3 zero, one = new(1f, 1f, 1f);
		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}
		public override string ToString()
		{
			return $"({x}, {y}, {z})";
		}
	}

	public struct Quaternion
	{
		/// <summary>
		/// Left at its default of all zeros here, unlike Unity, where identity is (0, 0, 0, 1).
		/// </summary>
		public static Quaternion identity;
	}

	public struct Matrix4x4
	{
		public Vector3 position;
		/// <summary>
		/// Keeps only the position and ignores rotation and scale, whereas Unity's SetTRS builds
		/// the full translate-rotate-scale matrix.
		/// </summary>
		public void SetTRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			position = pos;
		}
	}

	public struct Color { }
	public class Shader { }
	public class Mesh { }
	public class Material
	{
		public string name;
	}

	public static class Graphics
	{
		/// <summary>
		/// Prints the material name and position instead of rendering and ignores mesh and layer,
		/// unlike Unity, which draws the mesh.
		/// </summary>
		public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer)
		{
			System.Console.WriteLine(material.name + " at " + matrix.position);
		}
	}
}

namespace Verse
{
	public enum Rot4 { North, East, South, West }
	public enum PawnPosture { Standing, Laying }

	public class GraphicData
	{
		public string texPath;
	}

	public class ThingDef
	{
		public GraphicData graphicData;
	}

	public class Thing
	{
		public ThingDef def;
		public bool Destroyed;
		public Color DrawColor;
		public virtual void Tick() { }
		public virtual void DrawWornExtras() { }
	}

	public static class ThingUtility
	{
		public static bool DestroyedOrNull(this Thing thing)
		{
			return thing == null || thing.Destroyed;
		}
	}

	public class PawnStory
	{
		public BodyType bodyType;
	}

	public class PawnGraphics
	{
		public List<ApparelGraphicRecord> apparelGraphics = new();
	}

	public class PawnRenderer
	{
		public PawnGraphics graphics = new();
	}

	public class PawnDrawer
	{
		public PawnRenderer renderer = new();
	}

	public class Pawn : Thing
	{
		public PawnStory story = new();
		public PawnDrawer Drawer = new();
		public Rot4 Rotation;
		public Vector3 DrawPos;
		public PawnPosture posture;
		public bool awake = true, Downed;
		public PawnPosture GetPosture()
		{
			return posture;
		}
		public bool Awake()
		{
			return awake;
		}
	}

	public class Graphic_Multi
	{
		public string path;
		public Material MatAt(Rot4 rot, Thing thing)
		{
			return new Material { name = path + "_" + rot };
		}
	}

	public static class GraphicDatabase
	{
		public static T Get<T>(string path, Shader shader, Vector2 size, Color color) where T : Graphic_Multi, new()
		{
			return new T { path = path };
		}
	}

	public static class ShaderDatabase
	{
		public static Shader Cutout;
	}

	public class GraphicMeshSet
	{
		public Mesh MeshAt(Rot4 rot)
		{
			return new Mesh();
		}
	}

	public static class MeshPool
	{
		public static GraphicMeshSet humanlikeHeadSet = new();
	}

	public class TickManager
	{
		public int TicksGame;
	}

	public static class Find
	{
		public static TickManager TickManager = new();
	}
}

namespace RimWorld
{
	public enum BodyType { Male, Female }

	public class Apparel : Thing
	{
		public Pawn Wearer;
	}

	public struct ApparelGraphicRecord
	{
		public Apparel apparel;
	}

	public static class ApparelGraphicRecordGetter
	{
		public static bool TryGetGraphicApparel(Apparel apparel, BodyType bodyType, out ApparelGraphicRecord rec)
		{
			rec = new ApparelGraphicRecord { apparel = apparel };
			return true;
		}
	}

	public static class PortraitsCache
	{
		public static void Clear() { }
	}
}
