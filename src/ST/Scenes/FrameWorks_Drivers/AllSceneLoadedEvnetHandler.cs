/*
 * Wraps a native handler that holds a UniRx Subject of Nil values in its _onAllSceneLoaded field
 * and exposes an observable of Nil through OnAllSceneLoaded. The static constructor resolves and
 * initializes the native class, then stores the field handle and three method handles; every
 * member below relies on these. OnAllSceneLoaded, Notify and the parameterless constructor run the
 * native implementations, passing this object's native pointer and rethrowing native exceptions as
 * managed ones. The _onAllSceneLoaded property reads and writes the subject reference directly in
 * native memory, without calling any native method.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Scenes.FrameWorks_Drivers;

public class AllSceneLoadedEvnetHandler : Il2CppSystem.Object
{
	/// <summary>
	/// Handle to the native subject field; its offset is looked up again on each access.
	/// </summary>
	unsafe static readonly IntPtr NativeFieldInfoPtr__onAllSceneLoaded;
	
	unsafe static readonly IntPtr NativeMethodInfoPtr_get_OnAllSceneLoaded_Public_Virtual_Final_New_get_IObservable_1_Nil_0;
	unsafe static readonly IntPtr NativeMethodInfoPtr_Notify_Public_Virtual_Final_New_Void_0;
	unsafe static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static AllSceneLoadedEvnetHandler()
	{
		Il2CppInterop.Runtime.Il2CppClassPointerStore<ST.Scenes.FrameWorks_Drivers.AllSceneLoadedEvnetHandler>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Scene.FrameWorksAndDrivers.dll", "ST.Scenes.FrameWorks_Drivers", "AllSceneLoadedEvnetHandler");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ST.Scenes.FrameWorks_Drivers.AllSceneLoadedEvnetHandler>.NativeClassPtr);
		NativeFieldInfoPtr__onAllSceneLoaded = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AllSceneLoadedEvnetHandler>.NativeClassPtr, "_onAllSceneLoaded");
		// These three handles are resolved by metadata token, and each token must stay paired with
		// the member that invokes it.
		NativeMethodInfoPtr_get_OnAllSceneLoaded_Public_Virtual_Final_New_get_IObservable_1_Nil_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.Scenes.FrameWorks_Drivers.AllSceneLoadedEvnetHandler>.NativeClassPtr, 100663349);
		NativeMethodInfoPtr_Notify_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.Scenes.FrameWorks_Drivers.AllSceneLoadedEvnetHandler>.NativeClassPtr, 100663350);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.Scenes.FrameWorks_Drivers.AllSceneLoadedEvnetHandler>.NativeClassPtr, 100663351);
	}
	
	public virtual unsafe Il2CppSystem.IObservable<ST.Scenes.ApplicationBusinessRules.Events.Nil> OnAllSceneLoaded
	{
		[CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 890587, XrefRangeEnd = 890593, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		get
		{
			System.IntPtr exc = default;
			// The instance call needs a live native object, because this object's pointer is
			// passed as the target and no arguments are passed.
			var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_OnAllSceneLoaded_Public_Virtual_Final_New_get_IObservable_1_Nil_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero result becomes null; any other result is wrapped as the observable interface
			// without a type check here.
			return __result == System.IntPtr.Zero ? null : new Il2CppSystem.IObservable<ST.Scenes.ApplicationBusinessRules.Events.Nil>(__result);
		}
	}

	public unsafe UniRx.Subject<ST.Scenes.ApplicationBusinessRules.Events.Nil> _onAllSceneLoaded
	{
		get
		{
			System.IntPtr objectPointer = this.Pointer;
			var ptr = (System.IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__onAllSceneLoaded));
			// The stored reference is read raw from the object base plus the field offset.
			System.IntPtr intPtr = *(System.IntPtr*)ptr;
			// An empty field gives null, not a wrapper around a zero pointer.
			return intPtr == System.IntPtr.Zero ? null : new UniRx.Subject<ST.Scenes.ApplicationBusinessRules.Events.Nil>(intPtr);
		}
		set
		{
			System.IntPtr objectPointer = this.Pointer;
			var ptr = (System.IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__onAllSceneLoaded));
			// Writes through the GC write barrier; assigning null stores a zero pointer and clears
			// the field.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, ptr, IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
	
	[CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 890593, XrefRangeEnd = 890603, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public virtual unsafe void Notify()
	{
		System.IntPtr exc = default;
		// Runs the native Notify on this instance with no arguments, then rethrows any exception
		// it raised.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Notify_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
	
	[CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 890603, XrefRangeEnd = 890612, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe AllSceneLoadedEvnetHandler() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ST.Scenes.FrameWorks_Drivers.AllSceneLoadedEvnetHandler>.NativeClassPtr))
	{
		System.IntPtr exc = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
	
	/// <summary>
	/// Wraps an existing native object; no native constructor runs, so its fields stay as they are.
	/// </summary>
	public AllSceneLoadedEvnetHandler(System.IntPtr pointer) : base(pointer) {}
}
