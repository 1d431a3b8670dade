// A plain stand-in for the Unity engine, which is not here: it draws nothing. It holds only the
// members that the scripts call; the host (the example or a test) sets Time.deltaTime,
// Application.persistentDataPath and Event.current, and calls Awake and OnGUI as the engine would.
using System;
using System.IO;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// The engine would free the object's native memory; nothing is held natively here.
		/// </summary>
		public static void Destroy(Object obj)
		{
		}
	}

	public class MonoBehaviour : Object
	{
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color operator +(Color x, Color y)
		{
			return new Color(x.r + y.r, x.g + y.g, x.b + y.b, x.a + y.a);
		}

		public static Color operator -(Color x, Color y)
		{
			return new Color(x.r - y.r, x.g - y.g, x.b - y.b, x.a - y.a);
		}

		public static Color operator *(Color x, float f)
		{
			return new Color(x.r * f, x.g * f, x.b * f, x.a * f);
		}

		public static Color operator /(Color x, float f)
		{
			return new Color(x.r / f, x.g / f, x.b / f, x.a / f);
		}

		public static bool operator ==(Color x, Color y)
		{
			return x.r == y.r && x.g == y.g && x.b == y.b && x.a == y.a;
		}

		public static bool operator !=(Color x, Color y)
		{
			return !(x == y);
		}

		public override bool Equals(object o)
		{
			return o is Color && this == (Color)o;
		}

		public override int GetHashCode()
		{
			return HashCode.Combine(r, g, b, a);
		}
	}

	public class Texture2D : Object
	{
		private int width;
		private Color[] pixels;

		public Texture2D(int width, int height)
		{
			this.width = width;
			pixels = new Color[width * height];
		}

		public void SetPixel(int x, int y, Color color)
		{
			pixels[y * width + x] = color;
		}

		public Color GetPixel(int x, int y)
		{
			return pixels[y * width + x];
		}

		/// <summary>
		/// The engine would upload the pixels to the graphics card; nothing is drawn here.
		/// </summary>
		public void Apply()
		{
		}
	}

	public class GUIStyleState
	{
		public Texture2D background;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
	}

	public struct Rect
	{
		public Rect(float x, float y, float width, float height)
		{
		}
	}

	public static class GUI
	{
		public static int depth;

		/// <summary>
		/// Draws nothing.
		/// </summary>
		public static void Label(Rect position, Texture2D image, GUIStyle style)
		{
		}
	}

	public enum EventType
	{
		Repaint,
		Layout
	}

	/// <summary>
	/// The GUI event being handled. The host sets current before each OnGUI call; the engine calls
	/// OnGUI for several events each frame, one of them a Repaint.
	/// </summary>
	public class Event
	{
		public static Event current;
		public EventType type;
	}

	public static class Screen
	{
		public static int width = 1024;
		public static int height = 768;
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds)
		{
		}
	}

	public static class Mathf
	{
		public static float Abs(float f)
		{
			return Math.Abs(f);
		}

		public static int Abs(int value)
		{
			return Math.Abs(value);
		}

		public static float Pow(float f, float p)
		{
			return (float)Math.Pow(f, p);
		}

		public static float Sqrt(float f)
		{
			return (float)Math.Sqrt(f);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Application
	{
		public static string persistentDataPath = Directory.GetCurrentDirectory();
	}
}
