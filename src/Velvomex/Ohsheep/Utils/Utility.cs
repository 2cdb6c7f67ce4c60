using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Velvomex.Ohsheep.Utils
{
	public static class Utility
	{
		/// <summary>
		/// The value under key, or the type's default when the key is absent.
		/// </summary>
		public static V GetValue<K, V>(Dictionary<K, V> dictionary, K key)
		{
			V value;
			dictionary.TryGetValue(key, out value);
			return value;
		}

		/// <summary>
		/// Reads "a=1;b=2" into a dictionary; empty or null text gives an empty one.
		/// </summary>
		public static Dictionary<string, string> CustomStringtoDictionary(string text)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			if (!string.IsNullOrEmpty(text))
			{
				foreach (string entry in text.Split(';'))
				{
					int separator = entry.IndexOf('=');
					if (separator > 0)
					{
						dictionary[entry.Substring(0, separator)] = entry.Substring(separator + 1);
					}
				}
			}
			return dictionary;
		}

		public static float toFloat(string text)
		{
			float value;
			return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
		}

		public static double toDouble(string text)
		{
			double value;
			return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
		}

		/// <summary>
		/// Under 1000 the whole number, else two decimals and K, M, B or T: 1500 gives "1.50K".
		/// Cash gets a "$" in front.
		/// </summary>
		public static string ConvertToUIString(double value, bool isCash)
		{
			string[] suffixes = { "", "K", "M", "B", "T" };
			int suffix = 0;
			while (Math.Abs(value) >= 1000 && suffix < suffixes.Length - 1)
			{
				value /= 1000;
				suffix++;
			}
			string text = suffix == 0 ? Math.Floor(value).ToString("0", CultureInfo.InvariantCulture) : value.ToString("0.00", CultureInfo.InvariantCulture) + suffixes[suffix];
			return (isCash ? "$" : "") + text;
		}

		/// <summary>
		/// Makes every black pixel transparent and applies the texture.
		/// </summary>
		public static void AddTransparencyForColor(Texture2D texture)
		{
			Color[] pixels = texture.GetPixels();
			for (int i = 0; i < pixels.Length; i++)
			{
				if (pixels[i].r == 0 && pixels[i].g == 0 && pixels[i].b == 0)
				{
					pixels[i].a = 0;
				}
			}
			texture.SetPixels(pixels);
			texture.Apply();
		}
	}
}
