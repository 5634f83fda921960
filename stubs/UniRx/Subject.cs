// Stand-in for UniRx's Subject as the game's interop assembly exposes it, which cannot be had here:
// the native subject keeps its subscribers as its payload.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;

namespace UniRx;

public class Subject<T> : Il2CppSystem.Object
{
	public Subject(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Calls each subscriber once, in the order they subscribed.
	/// </summary>
	public void OnNext(T value)
	{
		foreach (Action<T> observer in (List<Action<T>>)NativeRuntime.Payload(Pointer))
		{
			observer(value);
		}
	}
}
