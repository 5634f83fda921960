/*
 * Wraps a native IL2CPP object that holds a scene name, so managed code can convert it to and from
 * a string and read or write its m_SceneName field. The static constructor must run first: it
 * resolves the native class, initializes it, and stores the field and method handles that every
 * other member uses. The two conversion operators and the parameterless constructor hand their
 * work to native methods through il2cpp_runtime_invoke, then turn any native exception into a
 * managed one. The m_SceneName property skips native methods and reads or writes the string
 * reference at the field's offset inside the native object.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Scenes.Domain;

[System.Serializable]
public class SerializedSceneObject : Il2CppSystem.Object
{
	/// <summary>
	/// Handle to the native field; its offset is looked up again on every get or set of
	/// m_SceneName.
	/// </summary>
	unsafe static readonly IntPtr NativeFieldInfoPtr_m_SceneName;
	
	unsafe static readonly IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_String_SerializedSceneObject_0;
	unsafe static readonly IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_SerializedSceneObject_String_0;
	unsafe static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static SerializedSceneObject()
	{
		// The class pointer goes into the shared per-type store, which the parameterless
		// constructor later reads to allocate native instances.
		Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.Scenes.Domain.SerializedSceneObject>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Scene.FrameWorksAndDrivers.dll", "ST.Scenes.Domain", "SerializedSceneObject");
		// Initializes the native class before any field or method lookup, and before any instance
		// is allocated.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ST.Scenes.Domain.SerializedSceneObject>.NativeClassPtr);
		NativeFieldInfoPtr_m_SceneName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SerializedSceneObject>.NativeClassPtr, "m_SceneName");
		// Methods are looked up by metadata token, not by name, so each token must stay paired
		// with the handle field it is assigned to.
		NativeMethodInfoPtr_op_Implicit_Public_Static_String_SerializedSceneObject_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.Scenes.Domain.SerializedSceneObject>.NativeClassPtr, 100663346);
		NativeMethodInfoPtr_op_Implicit_Public_Static_SerializedSceneObject_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.Scenes.Domain.SerializedSceneObject>.NativeClassPtr, 100663347);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.Scenes.Domain.SerializedSceneObject>.NativeClassPtr, 100663348);
	}

	[CallerCount(0)]
	public unsafe static implicit operator string(ST.Scenes.Domain.SerializedSceneObject sceneObject)
	{
		System.IntPtr exc = default;
		// A single-slot argument array on the stack carries the native object pointer; the
		// operator is static, so the instance pointer passed below is Zero.
		void** args = stackalloc void*[1];
		*args = (void*)IL2CPP.Il2CppObjectBaseToPtr(sceneObject);
		var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Implicit_Public_Static_String_SerializedSceneObject_0, System.IntPtr.Zero, args, ref exc);
		// The runtime fills exc when the native method throws, and that exception is raised here
		// before the result is used.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return IL2CPP.Il2CppStringToManaged(__result);
	}

	[CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 890582, XrefRangeEnd = 890587, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe static implicit operator ST.Scenes.Domain.SerializedSceneObject(string sceneName)
	{
		System.IntPtr exc = default;
		void** args = stackalloc void*[1];
		*args = (void*)IL2CPP.ManagedStringToIl2Cpp(sceneName);
		var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Implicit_Public_Static_SerializedSceneObject_String_0, System.IntPtr.Zero, args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero result becomes null; any other result gets a new managed wrapper around the
		// returned native object.
		return __result == System.IntPtr.Zero ? null : new ST.Scenes.Domain.SerializedSceneObject(__result);
	}

	public unsafe string m_SceneName
	{
		get
		{
			System.IntPtr objectPointer = this.Pointer;
			// The field address is the object base plus the field offset; with an offset of 16,
			// for example, the string reference is read from Pointer + 16.
			var ptr = (System.IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_SceneName));
			return IL2CPP.Il2CppStringToManaged(*(System.IntPtr*)ptr);
		}
		set
		{
			System.IntPtr objectPointer = this.Pointer;
			var ptr = (System.IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_SceneName));
			// Stores through the GC write barrier so the collector sees the new reference; a plain
			// pointer write would skip that step.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, ptr, IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}
	
	[CallerCount(1864), CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe SerializedSceneObject() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ST.Scenes.Domain.SerializedSceneObject>.NativeClassPtr))
	{
		System.IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
	
	/// <summary>
	/// Wraps an existing native object without running its native constructor.
	/// </summary>
	public SerializedSceneObject(System.IntPtr pointer) : base(pointer) {}
}
