// Stand-in for the parts of Unity (UnityEngine, UnityEngine.UI) that the project uses, which cannot
// be had here. Canvas and Image are proxies over native objects, so the game's native code reaches
// an image's colour where the proxy keeps it.
using System;
using Il2CppInterop.Runtime;

namespace UnityEngine
{
	public class ScriptableObject : Il2CppSystem.Object
	{
		public ScriptableObject(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class MonoBehaviour
	{
	}

	public class Canvas : Il2CppSystem.Object
	{
		static Canvas()
		{
			Il2CppClassPointerStore<Canvas>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIModule.dll", "UnityEngine", "Canvas");
		}

		public Canvas()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Canvas>.NativeClassPtr))
		{
		}

		public Canvas(IntPtr pointer)
			: base(pointer)
		{
		}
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
	}

	public static class Time
	{
		/// <summary>
		/// The length of the last frame, set by PlayerLoopHelper.Update.
		/// </summary>
		public static float deltaTime { get; internal set; }
	}
}

namespace UnityEngine.UI
{
	public class Image : Il2CppSystem.Object
	{
		private static readonly IntPtr NativeFieldInfoPtr_m_Color;

		private static readonly IntPtr NativeFieldInfoPtr_m_Canvas;

		static Image()
		{
			Il2CppClassPointerStore<Image>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UI.dll", "UnityEngine.UI", "Image");
			NativeFieldInfoPtr_m_Color = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Image>.NativeClassPtr, "m_Color");
			NativeFieldInfoPtr_m_Canvas = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Image>.NativeClassPtr, "m_Canvas");
		}

		public Image()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Image>.NativeClassPtr))
		{
		}

		public Image(IntPtr pointer)
			: base(pointer)
		{
		}

		public unsafe Color color
		{
			get
			{
				return *(Color*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Color));
			}
			set
			{
				*(Color*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Color)) = value;
			}
		}

		/// <summary>
		/// The canvas the image is placed on, or null.
		/// </summary>
		public unsafe Canvas canvas
		{
			get
			{
				IntPtr pointer = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Canvas));
				return (pointer == IntPtr.Zero) ? null : new Canvas(pointer);
			}
		}
	}
}
