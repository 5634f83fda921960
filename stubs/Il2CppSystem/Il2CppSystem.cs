// Stand-in for the interop assembly of the game's mscorlib (Il2CppSystem), which cannot be had here:
// proxies whose native object keeps the System value or collection they stand for as its payload.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
	public class Object : Il2CppObjectBase
	{
		public Object(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class ValueType : Object
	{
		public ValueType(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	/// <summary>
	/// A native delegate: the method it calls and the target it calls it on are its two fields.
	/// </summary>
	public sealed class Func<T, TResult> : Object
	{
		private static readonly IntPtr NativeFieldInfoPtr_m_target;

		private static readonly IntPtr NativeFieldInfoPtr_method;

		static Func()
		{
			Il2CppClassPointerStore<Func<T, TResult>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Func`2");
			NativeFieldInfoPtr_m_target = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Func<T, TResult>>.NativeClassPtr, "m_target");
			NativeFieldInfoPtr_method = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Func<T, TResult>>.NativeClassPtr, "method");
		}

		public Func(IntPtr pointer)
			: base(pointer)
		{
		}

		public unsafe TResult Invoke(T arg)
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr target = *(IntPtr*)(self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_target));
			IntPtr method = *(IntPtr*)(self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_method));
			IntPtr argument = IL2CPP.Il2CppObjectBaseToPtr(arg as Il2CppObjectBase);
			IntPtr exc = IntPtr.Zero;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, target, (void**)&argument, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A string comes back as a native string, a value type boxed.
			return (typeof(TResult) == typeof(string)) ? (TResult)(object)IL2CPP.Il2CppStringToManaged(result) : Unsafe.Read<TResult>((void*)IL2CPP.il2cpp_object_unbox(result));
		}
	}

	/// <summary>
	/// Points at a native subject, whose payload is its list of subscribers.
	/// </summary>
	public class IObservable<T> : Object
	{
		public IObservable(IntPtr pointer)
			: base(pointer)
		{
		}

		public void Subscribe(Action<T> onNext)
		{
			((System.Collections.Generic.List<Action<T>>)NativeRuntime.Payload(IL2CPP.Il2CppObjectBaseToPtrNotNull(this))).Add(onNext);
		}
	}
}

namespace Il2CppSystem.Collections.Generic
{
	public class List<T> : Object
	{
		static List()
		{
			Il2CppClassPointerStore<List<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections.Generic", "List`1");
		}

		public List()
			: this(NativeRuntime.New<List<T>>(new System.Collections.Generic.List<T>()))
		{
		}

		public List(IntPtr pointer)
			: base(pointer)
		{
		}

		private System.Collections.Generic.List<T> Items => (System.Collections.Generic.List<T>)NativeRuntime.Payload(Pointer);

		public T this[int index] => Items[index];

		public void Add(T item)
		{
			Items.Add(item);
		}
	}

	public class Dictionary<TKey, TValue> : Object
	{
		public Dictionary(IntPtr pointer)
			: base(pointer)
		{
		}

		private System.Collections.Generic.Dictionary<TKey, TValue> Items => (System.Collections.Generic.Dictionary<TKey, TValue>)NativeRuntime.Payload(Pointer);

		public int Count => Items.Count;

		public TValue this[TKey key] => Items[key];
	}
}

namespace Il2CppSystem.Threading
{
	public class CancellationTokenSource : Object
	{
		static CancellationTokenSource()
		{
			Il2CppClassPointerStore<CancellationTokenSource>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Threading", "CancellationTokenSource");
		}

		public CancellationTokenSource()
			: this(NativeRuntime.New<CancellationTokenSource>(new System.Threading.CancellationTokenSource()))
		{
		}

		public CancellationTokenSource(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// A token boxed with this source in its one data slot.
		/// </summary>
		public unsafe CancellationToken Token
		{
			get
			{
				IntPtr source = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				return new CancellationToken(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<CancellationToken>.NativeClassPtr, (IntPtr)(&source)));
			}
		}

		public void Cancel()
		{
			((System.Threading.CancellationTokenSource)NativeRuntime.Payload(Pointer)).Cancel();
		}
	}

	public class CancellationToken : ValueType
	{
		static CancellationToken()
		{
			Il2CppClassPointerStore<CancellationToken>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Threading", "CancellationToken");
		}

		public CancellationToken(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}

namespace Il2CppSystem.Runtime.CompilerServices
{
	public class IAsyncStateMachine : Object
	{
		public IAsyncStateMachine(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
