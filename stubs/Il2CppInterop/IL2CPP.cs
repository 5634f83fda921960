// Stand-in for Il2CppInterop's IL2CPP class: the members the proxies call, with its signatures. They
// run on the managed replacement of libil2cpp in Libil2cpp.cs instead of calling into GameAssembly.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
	static IL2CPP()
	{
		// The registry is filled before any proxy can look up a class.
		NativeRuntime.Load();
	}

	public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
	{
		return NativeRuntime.Find(assemblyName, namespaze, className);
	}

	public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
	{
		NativeClass enclosing = NativeRuntime.Target<NativeClass>(enclosingType);
		return (enclosing != null && enclosing.NestedTypes.TryGetValue(nestedTypeName, out NativeClass nested)) ? nested.Handle : IntPtr.Zero;
	}

	public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
	{
		NativeClass nativeClass = NativeRuntime.Target<NativeClass>(clazz);
		return (nativeClass != null && nativeClass.Fields.TryGetValue(fieldName, out NativeField field)) ? field.Handle : IntPtr.Zero;
	}

	public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token)
	{
		NativeClass nativeClass = NativeRuntime.Target<NativeClass>(clazz);
		return (nativeClass != null && nativeClass.Methods.TryGetValue(token, out IntPtr method)) ? method : IntPtr.Zero;
	}

	public static void il2cpp_runtime_class_init(IntPtr klass)
	{
		NativeRuntime.ClassInit(NativeRuntime.Target<NativeClass>(klass));
	}

	public static uint il2cpp_field_get_offset(IntPtr field)
	{
		return NativeRuntime.Target<NativeField>(field).Offset;
	}

	public static void il2cpp_field_static_get_value(IntPtr field, void* value)
	{
		*(IntPtr*)value = NativeRuntime.Target<NativeField>(field).StaticValue;
	}

	/// <summary>
	/// For a reference field, value is the object pointer itself.
	/// </summary>
	public static void il2cpp_field_static_set_value(IntPtr field, void* value)
	{
		NativeRuntime.Target<NativeField>(field).StaticValue = (IntPtr)value;
	}

	public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj)
	{
		*(IntPtr*)targetAddress = gcObj;
	}

	public static IntPtr il2cpp_object_new(IntPtr klass)
	{
		return NativeRuntime.New(NativeRuntime.Target<NativeClass>(klass));
	}

	public static IntPtr il2cpp_object_unbox(IntPtr obj)
	{
		return obj + 16;
	}

	public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data)
	{
		return NativeRuntime.Box(NativeRuntime.Target<NativeClass>(klass), (void*)data);
	}

	/// <summary>
	/// A managed exception thrown by the body becomes a native exception object in exc.
	/// </summary>
	public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
	{
		try
		{
			return NativeRuntime.Target<NativeMethod>(method)(obj, param);
		}
		catch (Exception exception)
		{
			exc = NativeRuntime.New(NativeRuntime.ExceptionClass, exception);
			return IntPtr.Zero;
		}
	}

	public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj)
	{
		return obj?.Pointer ?? IntPtr.Zero;
	}

	public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
	{
		IntPtr pointer = Il2CppObjectBaseToPtr(obj);
		if (pointer == IntPtr.Zero)
		{
			throw new NullReferenceException();
		}
		return pointer;
	}

	public static string Il2CppStringToManaged(IntPtr il2CppString)
	{
		return (il2CppString == IntPtr.Zero) ? null : (string)NativeRuntime.Payload(il2CppString);
	}

	public static IntPtr ManagedStringToIl2Cpp(string str)
	{
		return (str == null) ? IntPtr.Zero : NativeRuntime.New(NativeRuntime.StringClass, str);
	}
}
