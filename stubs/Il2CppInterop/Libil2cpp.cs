// Stand-in for libil2cpp, the game's native runtime, which cannot be had here. It is a managed
// replacement with the same object model: what the proxies read and write is unmanaged memory laid
// out as below, and the native methods they invoke are managed bodies registered by token.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime;

/// <summary>
/// A native method. self is the object, the unboxed data for a value type's method, or zero for a
/// static one; args[i] is the object pointer of a reference argument or a pointer to a value's data.
/// </summary>
internal unsafe delegate IntPtr NativeMethod(IntPtr self, void** args);

/// <summary>
/// A native class. Its handle is what IL2CPP hands out as the class pointer.
/// </summary>
internal sealed class NativeClass
{
	public readonly IntPtr Handle;

	/// <summary>
	/// Bytes of field data after the 16-byte header; a box holds as many.
	/// </summary>
	public int DataSize;

	public readonly Dictionary<string, NativeField> Fields = new Dictionary<string, NativeField>();

	public readonly Dictionary<string, NativeClass> NestedTypes = new Dictionary<string, NativeClass>();

	public readonly Dictionary<int, IntPtr> Methods = new Dictionary<int, IntPtr>();

	/// <summary>
	/// The static constructor, run once by il2cpp_runtime_class_init.
	/// </summary>
	public Action Initialiser;

	public bool Initialised;

	public NativeClass()
	{
		Handle = NativeRuntime.HandleOf(this);
	}

	/// <summary>
	/// Adds an instance field after the ones before it: 8 bytes, or size for a wider value.
	/// </summary>
	public NativeClass Field(string name, int size = 8)
	{
		Fields[name] = new NativeField((uint)(16 + DataSize));
		DataSize += size;
		return this;
	}

	public NativeClass StaticFields(params string[] names)
	{
		foreach (string name in names)
		{
			Fields[name] = new NativeField(0);
		}
		return this;
	}

	public NativeClass Method(int token, NativeMethod body)
	{
		Methods[token] = NativeRuntime.HandleOf(body);
		return this;
	}

	public NativeClass Nested(string name, NativeClass nested)
	{
		NestedTypes[name] = nested;
		return this;
	}

	/// <summary>
	/// The field of an object (a box, for a value type), as native code addresses it. A zero object
	/// is the native NullReferenceException.
	/// </summary>
	public unsafe ref T At<T>(IntPtr obj, string field) where T : unmanaged
	{
		if (obj == IntPtr.Zero)
		{
			throw new NullReferenceException();
		}
		return ref *(T*)(obj + (int)Fields[field].Offset);
	}
}

internal sealed class NativeField
{
	public readonly IntPtr Handle;

	public readonly uint Offset;

	/// <summary>
	/// A static field's value: the object pointer for a reference field.
	/// </summary>
	public IntPtr StaticValue;

	public NativeField(uint offset)
	{
		Offset = offset;
		Handle = NativeRuntime.HandleOf(this);
	}
}

/// <summary>
/// The native heap and the class registry. An object is a zeroed block: bytes 0-7 its class handle,
/// 8-15 a GCHandle of its managed payload or zero, its fields from 16 on. Nothing is freed.
/// </summary>
internal static unsafe class NativeRuntime
{
	private static readonly Dictionary<string, NativeClass> Classes = new Dictionary<string, NativeClass>();

	public static readonly NativeClass StringClass = new NativeClass();

	public static readonly NativeClass ExceptionClass = new NativeClass();

	/// <summary>
	/// The body of a method that does nothing.
	/// </summary>
	public static readonly NativeMethod Nothing = (self, args) => IntPtr.Zero;

	/// <summary>
	/// Fills the registry with every assembly of the stand-in; IL2CPP's static constructor runs it.
	/// </summary>
	public static void Load()
	{
		InteropAssemblies.Register();
		MelreroSceneAssembly.Register();
		StSceneAssembly.Register();
	}

	public static NativeClass Define(string assembly, string namespaze, string name, NativeClass nativeClass)
	{
		Classes[assembly + "/" + namespaze + "." + name] = nativeClass;
		return nativeClass;
	}

	public static IntPtr Find(string assembly, string namespaze, string name)
	{
		return Classes.TryGetValue(assembly + "/" + namespaze + "." + name, out NativeClass found) ? found.Handle : IntPtr.Zero;
	}

	public static IntPtr HandleOf(object target)
	{
		return GCHandle.ToIntPtr(GCHandle.Alloc(target));
	}

	public static T Target<T>(IntPtr handle) where T : class
	{
		return (handle == IntPtr.Zero) ? null : (T)GCHandle.FromIntPtr(handle).Target;
	}

	public static IntPtr New(NativeClass nativeClass, object payload = null)
	{
		int size = 16 + nativeClass.DataSize;
		IntPtr obj = Marshal.AllocHGlobal(size);
		new Span<byte>((void*)obj, size).Clear();
		*(IntPtr*)obj = nativeClass.Handle;
		if (payload != null)
		{
			SetPayload(obj, payload);
		}
		return obj;
	}

	public static void SetPayload(IntPtr obj, object payload)
	{
		*(IntPtr*)(obj + 8) = HandleOf(payload);
	}

	/// <summary>
	/// A new object of a proxy type's class.
	/// </summary>
	public static IntPtr New<TProxy>(object payload)
	{
		return New(Target<NativeClass>(Il2CppClassPointerStore<TProxy>.NativeClassPtr), payload);
	}

	/// <summary>
	/// The managed payload of an object. A zero object is the native NullReferenceException.
	/// </summary>
	public static object Payload(IntPtr obj)
	{
		if (obj == IntPtr.Zero)
		{
			throw new NullReferenceException();
		}
		return Target<object>(*(IntPtr*)(obj + 8));
	}

	/// <summary>
	/// Boxes a value of a value-type class: a new object with the class's data copied from data.
	/// </summary>
	public static IntPtr Box(NativeClass nativeClass, void* data)
	{
		IntPtr box = New(nativeClass);
		Buffer.MemoryCopy(data, (void*)(box + 16), nativeClass.DataSize, nativeClass.DataSize);
		return box;
	}

	public static void ClassInit(NativeClass nativeClass)
	{
		if (!nativeClass.Initialised)
		{
			nativeClass.Initialised = true;
			nativeClass.Initialiser?.Invoke();
		}
	}

	/// <summary>
	/// Calls a method the way native code calls another: directly, so its exceptions propagate.
	/// </summary>
	public static IntPtr Call(IntPtr method, IntPtr self, params IntPtr[] args)
	{
		fixed (IntPtr* slots = args)
		{
			return Target<NativeMethod>(method)(self, (void**)slots);
		}
	}
}

/// <summary>
/// The native classes of the interop libraries' assemblies (mscorlib, UniRx, Unity, UniTask) that a
/// proxy looks up or the game's native code creates. Their work is done by the proxies in stubs/.
/// </summary>
internal static class InteropAssemblies
{
	public static NativeClass Func;

	public static NativeClass Dictionary;

	public static readonly NativeClass Subject = new NativeClass();

	public static NativeClass Image;

	public static NativeClass UniTask;

	public static void Register()
	{
		Func = NativeRuntime.Define("mscorlib.dll", "System", "Func`2", new NativeClass().Field("m_target").Field("method"));
		NativeRuntime.Define("mscorlib.dll", "System.Collections.Generic", "List`1", new NativeClass());
		Dictionary = NativeRuntime.Define("mscorlib.dll", "System.Collections.Generic", "Dictionary`2", new NativeClass());
		NativeRuntime.Define("mscorlib.dll", "System.Threading", "CancellationTokenSource", new NativeClass());
		NativeRuntime.Define("mscorlib.dll", "System.Threading", "CancellationToken", new NativeClass().Field("_source"));
		NativeRuntime.Define("UnityEngine.UIModule.dll", "UnityEngine", "Canvas", new NativeClass());
		Image = NativeRuntime.Define("UnityEngine.UI.dll", "UnityEngine.UI", "Image", new NativeClass().Field("m_Color", 16).Field("m_Canvas"));
		UniTask = NativeRuntime.Define("UniTask.dll", "Cysharp.Threading.Tasks", "UniTask", new NativeClass());
		NativeRuntime.Define("UniTask.dll", "Cysharp.Threading.Tasks.CompilerServices", "AsyncUniTaskMethodBuilder", new NativeClass().Field("promise"));
	}
}
