/*
 * Exposes a native IL2CPP object to managed code, where each member forwards to the native class
 * through pointers that the static constructor resolves. The field property reads and writes the
 * native subject's slot directly at its runtime offset. OnSceneTransitionFinished, Notify and the
 * parameterless constructor call native methods through il2cpp_runtime_invoke and rethrow any
 * native exception. Returned native pointers are wrapped on each access, with zero mapped to null.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using ST.Scenes.ApplicationBusinessRules.Events;
using UniRx;

namespace ST.Scenes.FrameWorks_Drivers;

public class SceneTransitionEventHandler : Il2CppSystem.Object
{
	/// <summary>
	/// Native field handle, turned into a byte offset inside the object on every access to the
	/// field property.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__onSceneTransitionFinished;

	private static readonly nint NativeMethodInfoPtr_get_OnSceneTransitionFinished_Public_Virtual_Final_New_get_IObservable_1_Nil_0;

	private static readonly nint NativeMethodInfoPtr_Notify_Public_Virtual_Final_New_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe Subject<Nil> _onSceneTransitionFinished
	{
		get
		{
			// The slot address is the object's base pointer plus the field's offset within the
			// native object.
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__onSceneTransitionFinished));
			nint valuePtr = *(nint*)fieldPtr;
			// A zero slot means the native field holds no subject, so null is returned rather than
			// a wrapper around pointer zero.
			return valuePtr != 0 ? new Subject<Nil>(valuePtr) : null;
		}
		set
		{
			nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier so the native collector tracks the new
			// reference; Il2CppObjectBaseToPtr rather than the NotNull variant lets null be
			// stored.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__onSceneTransitionFinished)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public virtual unsafe Il2CppSystem.IObservable<Nil> OnSceneTransitionFinished
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 890640, XrefRangeEnd = 890646, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr exc = default(IntPtr);
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_OnSceneTransitionFinished_Public_Virtual_Final_New_get_IObservable_1_Nil_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			// A native exception is only reported through exc; this rethrows it in managed
			// code.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A fresh wrapper is created on each call, so two reads give distinct managed objects
			// over the same native pointer.
			return ptr != 0 ? new Il2CppSystem.IObservable<Nil>(ptr) : null;
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 890646, XrefRangeEnd = 890656, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe void Notify()
	{
		IntPtr exc = default(IntPtr);
		// The native method takes no arguments, so null is passed as the argument array.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Notify_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// The chained constructor first allocates the native object; the native constructor then runs
	/// on that new instance.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 890656, XrefRangeEnd = 890665, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SceneTransitionEventHandler()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SceneTransitionEventHandler>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static SceneTransitionEventHandler()
	{
		Il2CppClassPointerStore<SceneTransitionEventHandler>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.FrameWorksAndDrivers.dll", "ST.Scenes.FrameWorks_Drivers", "SceneTransitionEventHandler");
		// Native static initialization has to run before the field and method handles below are
		// looked up.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SceneTransitionEventHandler>.NativeClassPtr);
		NativeFieldInfoPtr__onSceneTransitionFinished = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionEventHandler>.NativeClassPtr, "_onSceneTransitionFinished");
		NativeMethodInfoPtr_get_OnSceneTransitionFinished_Public_Virtual_Final_New_get_IObservable_1_Nil_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneTransitionEventHandler>.NativeClassPtr, 100663362);
		NativeMethodInfoPtr_Notify_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneTransitionEventHandler>.NativeClassPtr, 100663363);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneTransitionEventHandler>.NativeClassPtr, 100663364);
	}

	/// <summary>
	/// Wraps an existing native pointer without running the native constructor.
	/// </summary>
	public SceneTransitionEventHandler(IntPtr pointer)
		: base(pointer)
	{
	}
}
