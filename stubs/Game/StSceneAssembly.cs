// Stand-in for the native classes of the game's ST.Scene.FrameWorksAndDrivers.dll, which cannot be
// had here: what its methods do, written from the proxies in src/ST that invoke them. The tokens that
// the proxies resolve and never call (the fades' constructors, ImageFade's Length overloads) stay
// unregistered.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Cysharp.Threading.Tasks;
using Cysharp.Threading.Tasks.CompilerServices;
using ST.Scenes.ApplicationBusinessRules.Events;
using UnityEngine;

namespace Il2CppInterop.Runtime;

internal static class StSceneAssembly
{
	private const string Dll = "ST.Scene.FrameWorksAndDrivers.dll";

	public static NativeClass SceneObject;

	public static unsafe void Register()
	{
		SceneObject = NativeRuntime.Define(Dll, "ST.Scenes.Domain", "SerializedSceneObject", new NativeClass().Field("m_SceneName"))
			.Method(100663346, (self, args) => SceneObject.At<IntPtr>((IntPtr)args[0], "m_SceneName"))
			.Method(100663347, (self, args) =>
			{
				IntPtr created = NativeRuntime.New(SceneObject);
				SceneObject.At<IntPtr>(created, "m_SceneName") = (IntPtr)args[0];
				return created;
			})
			.Method(100663348, NativeRuntime.Nothing);
		EventHandler("AllSceneLoadedEvnetHandler", "_onAllSceneLoaded", 100663349);
		EventHandler("SceneTransitionEventHandler", "_onSceneTransitionFinished", 100663362);
		NativeClass fade = NativeRuntime.Define(Dll, "ST.Scene.Components", "ImageFade", new NativeClass().Field("image").Field("timeLength").Field("canvas").Field("instance"));
		fade.Method(100663298, (self, args) => FadeInstance(fade, self, 0, 1, CancellationToken.None))
			.Method(100663299, (self, args) => FadeInstance(fade, self, 1, 0, CancellationToken.None))
			.Method(100663301, (self, args) => FadeInstance(fade, self, 1, 0, TokenOf(args[0])))
			.Method(100663302, (self, args) => FadeInstance(fade, self, 0, 1, TokenOf(args[0])))
			.Method(100663304, (self, args) =>
			{
				// Destroying the instance takes it off its canvas.
				IntPtr instance = fade.At<IntPtr>(self, "instance");
				if (instance != IntPtr.Zero)
				{
					InteropAssemblies.Image.At<IntPtr>(instance, "m_Canvas") = IntPtr.Zero;
				}
				fade.At<IntPtr>(self, "instance") = IntPtr.Zero;
				return IntPtr.Zero;
			});
		FadeComponent("ImageFadeIn", "<ST-Scenes-ApplicationBusinessRules-Presenter-IFadeIn-FadeIn>d__3", 100663318, 0, 1);
		FadeComponent("ImageFadeOut", "<FadeOut>d__3", 100663322, 1, 0);
	}

	/// <summary>
	/// A handler whose getter, Notify and constructor are three consecutive tokens.
	/// </summary>
	private static unsafe void EventHandler(string name, string field, int getter)
	{
		NativeClass handler = NativeRuntime.Define(Dll, "ST.Scenes.FrameWorks_Drivers", name, new NativeClass().Field(field));
		handler.Method(getter, (self, args) => handler.At<IntPtr>(self, field))
			.Method(getter + 1, (self, args) =>
			{
				new UniRx.Subject<Nil>(handler.At<IntPtr>(self, field)).OnNext(default);
				return IntPtr.Zero;
			})
			.Method(getter + 2, (self, args) =>
			{
				handler.At<IntPtr>(self, field) = NativeRuntime.New(InteropAssemblies.Subject, new List<Action<Nil>>());
				return IntPtr.Zero;
			});
	}

	/// <summary>
	/// An image fade and its async state machine, whose MoveNext and SetStateMachine follow the fade's
	/// token.
	/// </summary>
	private static unsafe void FadeComponent(string name, string stateMachineName, int fadeToken, float from, float to)
	{
		NativeClass component = NativeRuntime.Define(Dll, "ST.Scene.Components", name, new NativeClass().Field("image").Field("timeLength"));
		NativeClass machine = new NativeClass().Field("<>1__state").Field("<>t__builder").Field("<>4__this").Field("<time>5__2").Field("<>u__1");
		component.Nested(stateMachineName, machine).Method(fadeToken, (self, args) =>
		{
			IntPtr box = NativeRuntime.New(machine);
			machine.At<IntPtr>(box, "<>4__this") = self;
			machine.At<int>(box, "<>1__state") = -1;
			AsyncUniTaskMethodBuilder builder = AsyncUniTaskMethodBuilder.Create();
			machine.At<IntPtr>(box, "<>t__builder") = builder.Pointer;
			MoveNext(component, machine, box, from, to);
			return builder.Task.Pointer;
		});
		// A value type's method gets its data, which starts 16 bytes into the box.
		machine.Method(fadeToken + 1, (self, args) =>
		{
			MoveNext(component, machine, self - 16, from, to);
			return IntPtr.Zero;
		}).Method(fadeToken + 2, NativeRuntime.Nothing);
	}

	/// <summary>
	/// One step of the state machine: state 0 resumes a frame later, any other starts the fade.
	/// </summary>
	private static void MoveNext(NativeClass component, NativeClass machine, IntPtr box, float from, float to)
	{
		ref int state = ref machine.At<int>(box, "<>1__state");
		IntPtr builder = machine.At<IntPtr>(box, "<>t__builder");
		try
		{
			IntPtr self = machine.At<IntPtr>(box, "<>4__this");
			ref float time = ref machine.At<float>(box, "<time>5__2");
			time = (state == 0) ? time + Time.deltaTime : 0;
			if (!FadeStep(component.At<IntPtr>(self, "image"), from, to, component.At<float>(self, "timeLength"), time))
			{
				YieldAwaitable.Awaiter awaiter = UniTask.Yield().GetAwaiter();
				machine.At<YieldAwaitable.Awaiter>(box, "<>u__1") = awaiter;
				state = 0;
				awaiter.UnsafeOnCompleted(() => MoveNext(component, machine, box, from, to));
				return;
			}
		}
		catch (Exception exception)
		{
			state = -2;
			Complete(builder, exception);
			return;
		}
		state = -2;
		Complete(builder, null);
	}

	/// <summary>
	/// Completes the builder in a state machine's slot; a zero slot has nothing waiting on it.
	/// </summary>
	private static void Complete(IntPtr builder, Exception exception)
	{
		if (builder == IntPtr.Zero)
		{
			return;
		}
		AsyncUniTaskMethodBuilder waiting = (AsyncUniTaskMethodBuilder)NativeRuntime.Payload(builder);
		if (exception == null)
		{
			waiting.SetResult();
		}
		else
		{
			waiting.SetException(exception);
		}
	}

	/// <summary>
	/// One step of a fade of the image's alpha from one value to another over length, at time: true
	/// once it has ended.
	/// </summary>
	private static bool FadeStep(IntPtr image, float from, float to, float length, float time)
	{
		float progress = (length <= 0) ? 1 : Math.Min(time / length, 1);
		InteropAssemblies.Image.At<Color>(image, "m_Color").a = from + (to - from) * progress;
		return time >= length;
	}

	/// <summary>
	/// ImageFade's fades: on the instance, made first from image on canvas when there is none.
	/// </summary>
	private static IntPtr FadeInstance(NativeClass fade, IntPtr self, float from, float to, CancellationToken token)
	{
		if (fade.At<IntPtr>(self, "instance") == IntPtr.Zero)
		{
			Color color = InteropAssemblies.Image.At<Color>(fade.At<IntPtr>(self, "image"), "m_Color");
			IntPtr instance = NativeRuntime.New(InteropAssemblies.Image);
			InteropAssemblies.Image.At<Color>(instance, "m_Color") = color;
			InteropAssemblies.Image.At<IntPtr>(instance, "m_Canvas") = fade.At<IntPtr>(self, "canvas");
			fade.At<IntPtr>(self, "instance") = instance;
		}
		return NativeRuntime.New(InteropAssemblies.UniTask, Fade(fade.At<IntPtr>(self, "instance"), from, to, fade.At<float>(self, "timeLength"), token));
	}

	/// <summary>
	/// A cancel stops the fade at its next frame, leaving the alpha where it was.
	/// </summary>
	private static async Task Fade(IntPtr image, float from, float to, float length, CancellationToken token)
	{
		for (float time = 0; !FadeStep(image, from, to, length, time); time += Time.deltaTime)
		{
			await UniTask.Yield();
			token.ThrowIfCancellationRequested();
		}
	}

	/// <summary>
	/// The managed token of a native CancellationToken's data, whose one slot points at its source.
	/// </summary>
	private static unsafe CancellationToken TokenOf(void* token)
	{
		IntPtr source = *(IntPtr*)token;
		return (source == IntPtr.Zero) ? CancellationToken.None : ((CancellationTokenSource)NativeRuntime.Payload(source)).Token;
	}
}
