/*
 * Lets managed code use a native Unity ScriptableObject that maps scene names to GameSceneType
 * values, by working through the IL2CPP runtime. The static constructors look up the native class,
 * field and method handles once, and every member below relies on them. Fields are read at the
 * object pointer plus the field offset, and references are stored through the GC write barrier.
 * Methods run natively through il2cpp_runtime_invoke, and any native exception is rethrown by
 * RaiseExceptionIfNecessary. The state lives in the native object: a list of SceneAttributeSet
 * entries and a string-to-GameSceneType dictionary, with the nested __c type holding two shared
 * delegates over SceneAttributeSet.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Reflection;
using MELRERO.Scenes.ApplicationBusinessRules;
using MELRERO.Scenes.Domain;
using UnityEngine;

namespace MELRERO.Scenes.Domain;

/// <summary>
/// Each instance is only a handle to a native object; the data itself is never copied into managed
/// memory.
/// </summary>
public class SceneAttributeManager : ScriptableObject
{
	/// <summary>
	/// Mirrors the native nested type "&lt;&gt;c" of this class: one shared instance plus two
	/// cached Func delegates, exposed as static properties.
	/// </summary>
	[Serializable]
	[ObfuscatedName("MELRERO.Scenes.Domain.SceneAttributeManager/<>c")]
	public sealed class __c : Il2CppSystem.Object
	{
		/// <summary>
		/// Handle of the native static field that holds the shared __c instance; it is resolved in
		/// the static constructor.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr___9;

		/// <summary>
		/// Handle of the static field that caches the SceneAttributeSet-to-string delegate.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr___9__6_0;

		/// <summary>
		/// Handle of the static field that caches the SceneAttributeSet-to-GameSceneType delegate.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr___9__6_1;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__OnAfterDeserialize_b__6_0_Internal_String_SceneAttributeSet_0;

		private static readonly IntPtr NativeMethodInfoPtr__OnAfterDeserialize_b__6_1_Internal_GameSceneType_SceneAttributeSet_0;

		public static unsafe __c __9
		{
			get
			{
				IntPtr value;
				// Static fields have no owning object, so the value is copied out through the
				// runtime into a local.
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &value);
				// A zero pointer becomes null; otherwise a new wrapper is built on each read, so
				// two reads give different managed objects for the same native one.
				return (value != IntPtr.Zero) ? new __c(value) : null;
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// The delegate's input and output types match an entry of sceneAttributeSets and the key
		/// type of _gameSceneTypes.
		/// </summary>
		public static unsafe Il2CppSystem.Func<SceneAttributeSet, string> __9__6_0
		{
			get
			{
				IntPtr value;
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__6_0, &value);
				return (value != IntPtr.Zero) ? new Il2CppSystem.Func<SceneAttributeSet, string>(value) : null;
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__6_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// The delegate's input and output types match an entry of sceneAttributeSets and the value
		/// type of _gameSceneTypes.
		/// </summary>
		public static unsafe Il2CppSystem.Func<SceneAttributeSet, GameSceneType> __9__6_1
		{
			get
			{
				IntPtr value;
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__6_1, &value);
				return (value != IntPtr.Zero) ? new Il2CppSystem.Func<SceneAttributeSet, GameSceneType>(value) : null;
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__6_1, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		[CallerCount(1864)]
		[CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe __c()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
		{
			IntPtr exc = IntPtr.Zero;
			// Passes null as the argument array because the constructor takes no parameters.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Pointer, null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(0)]
		public unsafe string _OnAfterDeserialize_b__6_0(SceneAttributeSet x)
		{
			IntPtr exc = IntPtr.Zero;
			// A one-slot argument array that holds the native pointer of x.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(x);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__OnAfterDeserialize_b__6_0_Internal_String_SceneAttributeSet_0, Pointer, (void**)ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The native string is converted to a managed string, and a zero result stays null.
			return (result != IntPtr.Zero) ? IL2CPP.Il2CppStringToManaged(result) : null;
		}

		[CallerCount(0)]
		public unsafe GameSceneType _OnAfterDeserialize_b__6_1(SceneAttributeSet x)
		{
			IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtr(x);
			IntPtr exc = IntPtr.Zero;
			// The address of the single local acts as a one-element argument array, in the same
			// way as the stackalloc array above.
			void** ptr = (void**)(&pointer);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__OnAfterDeserialize_b__6_1_Internal_GameSceneType_SceneAttributeSet_0, Pointer, ptr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// il2cpp_runtime_invoke returns value types boxed, so the result is unboxed and the
			// GameSceneType is read out of the box.
			return *(GameSceneType*)IL2CPP.il2cpp_object_unbox(result);
		}

		static __c()
		{
			// The nested type is found by name under the outer class's native pointer, so the
			// outer class must already resolve.
			Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SceneAttributeManager>.NativeClassPtr, "<>c");
			// Runs the native class initializer so the static fields exist before their handles
			// are read.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
			NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
			NativeFieldInfoPtr___9__6_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__6_0");
			NativeFieldInfoPtr___9__6_1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__6_1");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663342);
			NativeMethodInfoPtr__OnAfterDeserialize_b__6_0_Internal_String_SceneAttributeSet_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663343);
			NativeMethodInfoPtr__OnAfterDeserialize_b__6_1_Internal_GameSceneType_SceneAttributeSet_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663344);
		}

		/// <summary>
		/// Wraps an existing native object without allocating or running a constructor.
		/// </summary>
		public __c(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	/// <summary>
	/// Handle used to compute the offset of the native list field.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_sceneAttributeSets;

	/// <summary>
	/// Handle of the raw dictionary field behind GameSceneTypes.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__gameSceneTypes;

	private static readonly IntPtr NativeMethodInfoPtr_get_GameSceneTypes_Private_get_Dictionary_2_String_GameSceneType_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetSceneType_Public_Virtual_Final_New_GameSceneType_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnBeforeSerialize_Public_Virtual_Final_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnAfterDeserialize_Public_Virtual_Final_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Reads and writes the native field directly, and no native code runs.
	/// </summary>
	public unsafe List<SceneAttributeSet> sceneAttributeSets
	{
		get
		{
			// The field address is the object's base pointer plus the offset the runtime reports
			// for this field.
			IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sceneAttributeSets));
			IntPtr valuePtr = *(IntPtr*)fieldPtr;
			return (valuePtr != IntPtr.Zero) ? new List<SceneAttributeSet>(valuePtr) : null;
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier so the collector sees the new reference;
			// a plain pointer write would skip that.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sceneAttributeSets)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Runs the native getter instead of reading _gameSceneTypes, so any logic in that getter, such
	/// as filling the dictionary, still takes place.
	/// </summary>
	public unsafe Dictionary<string, GameSceneType> GameSceneTypes
	{
		[CallerCount(8)]
		[CachedScanResults(RefRangeStart = 25516, RefRangeEnd = 25524, XrefRangeStart = 25516, XrefRangeEnd = 25524, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr exc = IntPtr.Zero;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_GameSceneTypes_Private_get_Dictionary_2_String_GameSceneType_0, Pointer, null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return (result != IntPtr.Zero) ? new Dictionary<string, GameSceneType>(result) : null;
		}
	}

	/// <summary>
	/// Raw field access; unlike GameSceneTypes it runs no native code and may return null.
	/// </summary>
	public unsafe Dictionary<string, GameSceneType> _gameSceneTypes
	{
		get
		{
			IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__gameSceneTypes));
			IntPtr valuePtr = *(IntPtr*)fieldPtr;
			return (valuePtr != IntPtr.Zero) ? new Dictionary<string, GameSceneType>(valuePtr) : null;
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__gameSceneTypes)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 890544, XrefRangeEnd = 890548, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe virtual GameSceneType GetSceneType(string sceneName)
	{
		IntPtr exc = IntPtr.Zero;
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(sceneName);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetSceneType_Public_Virtual_Final_New_GameSceneType_String_0, Pointer, (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(GameSceneType*)IL2CPP.il2cpp_object_unbox(result);
	}

	[CallerCount(11418)]
	[CachedScanResults(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe virtual void OnBeforeSerialize()
	{
		IntPtr exc = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnBeforeSerialize_Public_Virtual_Final_New_Void_0, Pointer, null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 890548, XrefRangeEnd = 890582, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe virtual void OnAfterDeserialize()
	{
		IntPtr exc = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnAfterDeserialize_Public_Virtual_Final_New_Void_0, Pointer, null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(56)]
	[CachedScanResults(RefRangeStart = 91214, RefRangeEnd = 91270, XrefRangeStart = 91214, XrefRangeEnd = 91270, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SceneAttributeManager()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SceneAttributeManager>.NativeClassPtr))
	{
		IntPtr exc = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Pointer, null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static SceneAttributeManager()
	{
		// The class is found by assembly file, namespace and type name, and every handle below
		// depends on this pointer.
		Il2CppClassPointerStore<SceneAttributeManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("MELRERO.Scene.FrameWorksAndDrivers.dll", "MELRERO.Scenes.Domain", "SceneAttributeManager");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SceneAttributeManager>.NativeClassPtr);
		NativeFieldInfoPtr_sceneAttributeSets = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneAttributeManager>.NativeClassPtr, "sceneAttributeSets");
		NativeFieldInfoPtr__gameSceneTypes = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneAttributeManager>.NativeClassPtr, "_gameSceneTypes");
		NativeMethodInfoPtr_get_GameSceneTypes_Private_get_Dictionary_2_String_GameSceneType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneAttributeManager>.NativeClassPtr, 100663336);
		NativeMethodInfoPtr_GetSceneType_Public_Virtual_Final_New_GameSceneType_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneAttributeManager>.NativeClassPtr, 100663337);
		NativeMethodInfoPtr_OnBeforeSerialize_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneAttributeManager>.NativeClassPtr, 100663338);
		NativeMethodInfoPtr_OnAfterDeserialize_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneAttributeManager>.NativeClassPtr, 100663339);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneAttributeManager>.NativeClassPtr, 100663340);
	}

	/// <summary>
	/// Wraps an existing native pointer, as done when fields or results return this type.
	/// </summary>
	public SceneAttributeManager(IntPtr pointer)
		: base(pointer)
	{
	}
}
