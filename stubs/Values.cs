// Stand-in for the engine's value types (UnityEngine): vectors, rotation, colour, rectangle and
// layer masks. Only the members that the project's code calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 one
		{
			get { return new Vector3(1, 1, 1); }
		}

		public static Vector3 zero
		{
			get { return new Vector3(0, 0, 0); }
		}
	}

	public struct Quaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		/// <summary>Degrees, applied about z, then x, then y.</summary>
		public static Quaternion Euler(float x, float y, float z)
		{
			double halfRadians = Math.PI / 360;
			double sx = Math.Sin(x * halfRadians), cx = Math.Cos(x * halfRadians);
			double sy = Math.Sin(y * halfRadians), cy = Math.Cos(y * halfRadians);
			double sz = Math.Sin(z * halfRadians), cz = Math.Cos(z * halfRadians);
			return new Quaternion
			{
				x = (float)(cy * sx * cz + sy * cx * sz),
				y = (float)(sy * cx * cz - cy * sx * sz),
				z = (float)(cy * cx * sz - sy * sx * cz),
				w = (float)(cy * cx * cz + sy * sx * sz)
			};
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b) : this(r, g, b, 1)
		{
		}

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color black
		{
			get { return new Color(0, 0, 0, 1); }
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct LayerMask
	{
		// The engine's built-in layers; a name first seen here gets the next free user layer.
		static readonly Dictionary<string, int> layers = new Dictionary<string, int>
		{
			{ "Default", 0 }, { "TransparentFX", 1 }, { "Ignore Raycast", 2 }, { "Water", 4 }, { "UI", 5 }
		};

		public static int GetMask(params string[] layerNames)
		{
			int mask = 0;
			foreach (string layerName in layerNames)
			{
				int layer;
				if (!layers.TryGetValue(layerName, out layer))
				{
					// A name not known here is given layer 8, then 9 and so on, and its bit is
					// set. Unity instead looks the name up in the project's layer settings and
					// leaves undefined names out of the mask.
					layer = 8 + layers.Values.Count(value => value >= 8);
					layers[layerName] = layer;
				}
				mask |= 1 << layer;
			}
			return mask;
		}
	}
}
