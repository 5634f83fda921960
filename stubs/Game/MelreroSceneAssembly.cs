// Stand-in for the native classes of the game's MELRERO.Scene.FrameWorksAndDrivers.dll, which cannot
// be had here: what its methods do, written from the proxies in src/MELRERO that invoke them.
using System;
using System.Collections.Generic;
using MELRERO.Scenes.ApplicationBusinessRules;
using MELRERO.Scenes.Domain;

namespace Il2CppInterop.Runtime;

internal static class MelreroSceneAssembly
{
	private const string Dll = "MELRERO.Scene.FrameWorksAndDrivers.dll";

	public static unsafe void Register()
	{
		NativeClass category = NativeRuntime.Define(Dll, "MELRERO.Scenes.ApplicationBusinessRules", "GameSceneType", new NativeClass().Field("value__"));
		NativeClass set = NativeRuntime.Define(Dll, "MELRERO.Scenes.Domain", "SceneAttributeSet", new NativeClass().Field("sceneObject").Field("gameSceneType"))
			.Method(100663345, NativeRuntime.Nothing);
		NativeClass manager = NativeRuntime.Define(Dll, "MELRERO.Scenes.Domain", "SceneAttributeManager", new NativeClass().Field("sceneAttributeSets").Field("_gameSceneTypes"));
		NativeClass selectors = new NativeClass().StaticFields("<>9", "<>9__6_0", "<>9__6_1");
		manager.Nested("<>c", selectors);
		selectors.Initialiser = () => selectors.Fields["<>9"].StaticValue = NativeRuntime.New(selectors);
		selectors.Method(100663342, NativeRuntime.Nothing)
			.Method(100663343, (self, args) => NativeRuntime.Call(StSceneAssembly.SceneObject.Methods[100663346], IntPtr.Zero, set.At<IntPtr>((IntPtr)args[0], "sceneObject")))
			.Method(100663344, (self, args) => Box(category, (GameSceneType)set.At<int>((IntPtr)args[0], "gameSceneType")));
		manager.Method(100663336, (self, args) => manager.At<IntPtr>(self, "_gameSceneTypes"))
			.Method(100663337, (self, args) =>
			{
				Dictionary<string, GameSceneType> lookup = (Dictionary<string, GameSceneType>)NativeRuntime.Payload(NativeRuntime.Call(manager.Methods[100663336], self));
				return Box(category, lookup[IL2CPP.Il2CppStringToManaged((IntPtr)args[0])]);
			})
			.Method(100663338, NativeRuntime.Nothing)
			.Method(100663339, (self, args) =>
			{
				NativeRuntime.ClassInit(selectors);
				IntPtr name = Selector(selectors, "<>9__6_0", 100663343);
				IntPtr type = Selector(selectors, "<>9__6_1", 100663344);
				Dictionary<string, GameSceneType> lookup = new Dictionary<string, GameSceneType>();
				foreach (SceneAttributeSet entry in (List<SceneAttributeSet>)NativeRuntime.Payload(manager.At<IntPtr>(self, "sceneAttributeSets")))
				{
					lookup.Add(IL2CPP.Il2CppStringToManaged(Invoke(name, entry.Pointer)), *(GameSceneType*)(Invoke(type, entry.Pointer) + 16));
				}
				manager.At<IntPtr>(self, "_gameSceneTypes") = NativeRuntime.New(InteropAssemblies.Dictionary, lookup);
				return IntPtr.Zero;
			})
			.Method(100663340, NativeRuntime.Nothing);
	}

	private static unsafe IntPtr Box(NativeClass category, GameSceneType value)
	{
		long data = (long)value;
		return NativeRuntime.Box(category, &data);
	}

	/// <summary>
	/// The cached delegate over one of &lt;&gt;9's methods, made when the cache is still null.
	/// </summary>
	private static IntPtr Selector(NativeClass selectors, string cache, int token)
	{
		NativeField field = selectors.Fields[cache];
		if (field.StaticValue == IntPtr.Zero)
		{
			field.StaticValue = NativeRuntime.New(InteropAssemblies.Func);
			InteropAssemblies.Func.At<IntPtr>(field.StaticValue, "m_target") = selectors.Fields["<>9"].StaticValue;
			InteropAssemblies.Func.At<IntPtr>(field.StaticValue, "method") = selectors.Methods[token];
		}
		return field.StaticValue;
	}

	private static IntPtr Invoke(IntPtr func, IntPtr arg)
	{
		return NativeRuntime.Call(InteropAssemblies.Func.At<IntPtr>(func, "method"), InteropAssemblies.Func.At<IntPtr>(func, "m_target"), arg);
	}
}
