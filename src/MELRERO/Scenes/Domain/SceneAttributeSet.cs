/*
 * Lets managed code use a native serializable entry that pairs a SerializedSceneObject reference
 * with a GameSceneType value. The static constructor looks up the class and field handles. The
 * reference field is accessed as a pointer and written through the GC write barrier, while the
 * value field is read and written in place.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using MELRERO.Scenes.ApplicationBusinessRules;
using MELRERO.Scenes.Domain;
using ST.Scenes.Domain;

namespace MELRERO.Scenes.Domain;

[Serializable]
public class SceneAttributeSet : Il2CppSystem.Object
{
	private static readonly IntPtr NativeFieldInfoPtr_sceneObject;

	private static readonly IntPtr NativeFieldInfoPtr_gameSceneType;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe SerializedSceneObject sceneObject
	{
		get
		{
			IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sceneObject));
			IntPtr valuePtr = *(IntPtr*)fieldPtr;
			// A zero pointer becomes null; otherwise a new wrapper is built on each read.
			return (valuePtr != IntPtr.Zero) ? new SerializedSceneObject(valuePtr) : null;
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The reference is stored through the write barrier so the GC tracks it.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sceneObject)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe GameSceneType gameSceneType
	{
		get
		{
			IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_gameSceneType));
			// The value is read straight from the field address with no boxing or wrapper.
			return *(GameSceneType*)fieldPtr;
		}
		// A plain in-place store is enough here because the field holds a value, not an object
		// reference.
		set
		{
			*(GameSceneType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_gameSceneType)) = value;
		}
	}

	[CallerCount(1864)]
	[CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SceneAttributeSet()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SceneAttributeSet>.NativeClassPtr))
	{
		IntPtr exc = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Pointer, null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static SceneAttributeSet()
	{
		// The class is found in the same assembly and namespace as SceneAttributeManager.
		Il2CppClassPointerStore<SceneAttributeSet>.NativeClassPtr = IL2CPP.GetIl2CppClass("MELRERO.Scene.FrameWorksAndDrivers.dll", "MELRERO.Scenes.Domain", "SceneAttributeSet");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SceneAttributeSet>.NativeClassPtr);
		NativeFieldInfoPtr_sceneObject = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneAttributeSet>.NativeClassPtr, "sceneObject");
		NativeFieldInfoPtr_gameSceneType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneAttributeSet>.NativeClassPtr, "gameSceneType");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneAttributeSet>.NativeClassPtr, 100663345);
	}

	/// <summary>
	/// Wraps an existing native entry, such as one taken from a list.
	/// </summary>
	public SceneAttributeSet(IntPtr pointer)
		: base(pointer)
	{
	}
}
