// The short example: it plays the host's part (creates the native objects a game would hold and steps
// its frames) and runs each job through the proxies, printing what comes back.
using System;
using Cysharp.Threading.Tasks;
using Doozy.Engine.UI;
using Il2CppInterop.Runtime;
using MELRERO.Scenes.ApplicationBusinessRules;
using MELRERO.Scenes.Domain;
using ST.Scene.Components;
using ST.Scenes.Domain;
using ST.Scenes.FrameWorks_Drivers;
using UnityEngine;
using UnityEngine.UI;

// 1. Scene reference.
SerializedSceneObject title = "Title";
SerializedSceneObject inGame = new SerializedSceneObject();
inGame.m_SceneName = "InGame";
Console.WriteLine($"scene reference: \"{(string)title}\", \"{(string)inGame}\"");

// 2. Scene category.
SceneAttributeManager manager = new SceneAttributeManager();
// A new native list is made and assigned before anything is added; its payload is the managed List
// that Add appends to.
manager.sceneAttributeSets = new Il2CppSystem.Collections.Generic.List<SceneAttributeSet>();
foreach ((string name, GameSceneType type) in new[] { ("Title", GameSceneType.Title), ("Stage1", GameSceneType.InGame) })
{
	SceneAttributeSet entry = new SceneAttributeSet();
	entry.sceneObject = name;
	entry.gameSceneType = type;
	manager.sceneAttributeSets.Add(entry);
}
// Called after all entries are added and before the lookups that follow.
manager.OnAfterDeserialize();
Console.WriteLine($"scene category: Title is {manager.GetSceneType("Title")}, Stage1 is {manager.GetSceneType("Stage1")}");

// 3 and 4. Scene events.
AllSceneLoadedEvnetHandler loaded = new AllSceneLoadedEvnetHandler();
// Subscribing before Notify matters: OnNext runs only the subscribers already in the subject's
// list, each once, in the order they were added.
loaded.OnAllSceneLoaded.Subscribe(_ => Console.WriteLine("event: all scenes loaded"));
loaded.Notify();
SceneTransitionEventHandler transition = new SceneTransitionEventHandler();
transition.OnSceneTransitionFinished.Subscribe(_ => Console.WriteLine("event: scene transition finished"));
transition.Notify();

// Steps frames of a quarter second until the task ends, printing the image's alpha at each.
void Run(string job, UniTask task, Func<Image> image)
{
	Console.Write($"{job}: alpha {image().color.a}");
	// The task is checked before each step, so a task already finished when passed in prints only
	// its starting alpha.
	while (!task.GetAwaiter().IsCompleted)
	{
		// Sets Time.deltaTime to 0.25 and runs the continuations queued before this call; any they
		// queue wait for the next call, so each await of Yield costs one step.
		PlayerLoopHelper.Update(0.25f);
		Console.Write($" {image().color.a}");
	}
	Console.WriteLine();
}

// 5. Screen fade.
ImageFade screen = new ImageFade(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ImageFade>.NativeClassPtr));
screen.image = new Image { color = new Color(0, 0, 0, 1) };
screen.canvas = new Canvas();
screen.timeLength = 1;
Run("screen fade in", screen.FadeIn(), () => screen.instance);
Run("screen fade out", screen.FadeOut(), () => screen.instance);
screen.Clear();
Console.WriteLine($"screen fade cleared: instance is {(screen.instance == null ? "null" : "set")}");

// 6. Image fade-in.
ImageFadeIn fadeIn = new ImageFadeIn(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ImageFadeIn>.NativeClassPtr));
fadeIn.image = new Image();
fadeIn.timeLength = 1;
Run("image fade in", fadeIn.ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn(), () => fadeIn.image);

// 7. Image fade-out.
ImageFadeOut fadeOut = new ImageFadeOut(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ImageFadeOut>.NativeClassPtr));
fadeOut.image = new Image();
fadeOut.timeLength = 1;
Run("image fade out", fadeOut.FadeOut(), () => fadeOut.image);

// 8. View fade.
UIViewFade viewFade = new UIViewFade { uIView = new UIView() };
// Hiding first lets the next prints show whether FadeIn finishes while the view is hidden, and
// then once it is shown again and a frame has run.
viewFade.uIView.Hide();
UniTask shown = viewFade.FadeIn();
PlayerLoopHelper.Update(0.25f);
Console.Write($"view fade in: finished while hidden {shown.GetAwaiter().IsCompleted}");
viewFade.uIView.Show();
PlayerLoopHelper.Update(0.25f);
Console.WriteLine($", after Show and a frame {shown.GetAwaiter().IsCompleted}");
