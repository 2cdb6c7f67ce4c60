// Stand-in for the engine's pictures (UnityEngine): textures kept as pixels (rows bottom-up, as
// in the engine), PNG through StbImageWriteSharp and StbImageSharp, sprites, and a camera. The
// renderer is not rebuilt: Render fills the camera's target texture with its background colour.
using System;
using System.IO;
using StbImageSharp;
using StbImageWriteSharp;

namespace UnityEngine
{
	public enum TextureFormat
	{
		ARGB32 = 5
	}

	public class Texture : Object
	{
		internal Color[] pixels;

		public int width { get; private set; }

		public int height { get; private set; }

		internal void Allocate(int width, int height)
		{
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
		}
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			Allocate(width, height);
		}

		public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height)
		{
		}

		public Color[] GetPixels()
		{
			return (Color[])pixels.Clone();
		}

		public void SetPixels(Color[] colors)
		{
			Array.Copy(colors, pixels, pixels.Length);
		}

		public void Apply()
		{
		}

		/// <summary>Copies a rectangle of RenderTexture.active into this texture at destX, destY.</summary>
		public void ReadPixels(Rect source, int destX, int destY)
		{
			RenderTexture active = RenderTexture.active;
			for (int y = 0; y < (int)source.height; y++)
			{
				Array.Copy(active.pixels, ((int)source.y + y) * active.width + (int)source.x, pixels, (destY + y) * width + destX, (int)source.width);
			}
		}

		public byte[] EncodeToPNG()
		{
			byte[] data = new byte[width * height * 4];
			for (int row = 0; row < height; row++)
			{
				for (int x = 0; x < width; x++)
				{
					// A PNG's rows run top-down.
					Color color = pixels[(height - 1 - row) * width + x];
					int i = (row * width + x) * 4;
					data[i] = ToByte(color.r);
					data[i + 1] = ToByte(color.g);
					data[i + 2] = ToByte(color.b);
					data[i + 3] = ToByte(color.a);
				}
			}
			using (MemoryStream stream = new MemoryStream())
			{
				new ImageWriter().WritePng(data, width, height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream);
				return stream.ToArray();
			}
		}

		/// <summary>Replaces size and pixels with the decoded image; false leaves the texture as it was.</summary>
		public bool LoadImage(byte[] data)
		{
			ImageResult image;
			try
			{
				image = ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
			}
			catch (Exception)
			{
				return false;
			}
			Allocate(image.Width, image.Height);
			for (int row = 0; row < height; row++)
			{
				for (int x = 0; x < width; x++)
				{
					int i = (row * width + x) * 4;
					pixels[(height - 1 - row) * width + x] = new Color(image.Data[i] / 255f, image.Data[i + 1] / 255f, image.Data[i + 2] / 255f, image.Data[i + 3] / 255f);
				}
			}
			return true;
		}

		static byte ToByte(float channel)
		{
			return (byte)Math.Round(Math.Clamp(channel, 0, 1) * 255);
		}
	}

	public class RenderTexture : Texture
	{
		public static RenderTexture active;

		public RenderTexture(int width, int height, int depth)
		{
			Allocate(width, height);
		}
	}

	public class Sprite : Object
	{
		public Texture2D texture { get; private set; }

		public Rect rect { get; private set; }

		public Vector2 pivot { get; private set; }

		public float pixelsPerUnit { get; private set; }

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit = 100)
		{
			return new Sprite { texture = texture, rect = rect, pivot = pivot, pixelsPerUnit = pixelsPerUnit };
		}
	}

	public class Camera : Behaviour
	{
		public int cullingMask { get; set; } = -1;

		public RenderTexture targetTexture { get; set; }

		public Color backgroundColor { get; set; }

		public void Render()
		{
			Array.Fill(targetTexture.pixels, backgroundColor);
		}
	}
}
