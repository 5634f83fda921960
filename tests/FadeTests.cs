/*
 * Tests the fade components by driving one shared frame loop, where each Step counts as a frame of
 * Frame seconds, so a fade of length 1 spans four frames. Native objects are allocated from their
 * class pointers and given their fields directly, then each fade task is started and its alpha and
 * completion are checked between steps. The FadeIn and FadeOut state-machine classes are also
 * built and stepped by hand through MoveNext, where state 0 means waiting for a frame and -2 means
 * finished.
 */
using System;
using Cysharp.Threading.Tasks;
using Doozy.Engine.UI;
using Il2CppInterop.Runtime;
using ST.Scene.Components;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using FadeInStateMachine = ST.Scene.Components.ImageFadeIn._ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn_d__3;

namespace Security.Tests;

public class FadeTests
{
	/// <summary>
	/// Seconds per frame: with a time length of 1, two frames give alpha 0.5 and four give the end
	/// alpha.
	/// </summary>
	private const float Frame = 0.25f;

	private static bool IsCompleted(UniTask task)
	{
		return task.GetAwaiter().IsCompleted;
	}

	private static void Step(int frames)
	{
		for (int i = 0; i < frames; i++)
		{
			// Each call is one frame of Frame seconds for every fade waiting on the loop.
			PlayerLoopHelper.Update(Frame);
		}
	}

	/// <summary>
	/// A fade of length 1: at its first alpha at the call, halfway after two frames, at its last alpha
	/// and completed after four.
	/// </summary>
	private static void AssertFadesOverFourFrames(UniTask task, Image image, float from, float to)
	{
		// Checked before any step, so the start alpha must be set at the call itself.
		Assert.Equal(from, image.color.a);
		Step(2);
		Assert.Equal(0.5f, image.color.a);
		Assert.False(IsCompleted(task));
		Step(2);
		Assert.Equal(to, image.color.a);
		Assert.True(IsCompleted(task));
	}

	/// <summary>
	/// A fade as the game holds it: a native object with its image and length set.
	/// </summary>
	private static ImageFade NewImageFade(Image image)
	{
		// il2cpp_object_new allocates the native object without running a constructor, so every
		// field the fade reads is set below.
		ImageFade fade = new ImageFade(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ImageFade>.NativeClassPtr));
		fade.image = image;
		// FadeIn attaches its instance to this canvas, which the first test checks.
		fade.canvas = new Canvas();
		fade.timeLength = 1;
		return fade;
	}

	private static ImageFadeIn NewImageFadeIn(float timeLength)
	{
		ImageFadeIn fade = new ImageFadeIn(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ImageFadeIn>.NativeClassPtr));
		fade.image = new Image();
		fade.timeLength = timeLength;
		return fade;
	}

	[Fact]
	public void ScreenFadeFadesAnInstanceOfTheImageOnTheCanvas()
	{
		ImageFade fade = NewImageFade(new Image { color = new Color(0.1f, 0.2f, 0.3f, 1) });

		UniTask fadeIn = fade.FadeIn(new Il2CppSystem.Threading.CancellationTokenSource().Token);
		Image instance = fade.instance;
		// FadeIn fades a separate copy of the image: it has the source RGB and starts at alpha 0.
		Assert.NotEqual(fade.image.Pointer, instance.Pointer);
		Assert.Equal(fade.canvas.Pointer, instance.canvas.Pointer);
		Assert.Equal(new Color(0.1f, 0.2f, 0.3f, 0), instance.color);
		AssertFadesOverFourFrames(fadeIn, instance, 0, 1);

		AssertFadesOverFourFrames(fade.FadeOut(), instance, 1, 0);
		// FadeOut reuses the instance made by FadeIn rather than making another.
		Assert.Equal(instance.Pointer, fade.instance.Pointer);

		fade.Clear();
		Assert.Null(fade.instance);
		// Clear both drops the instance and detaches it from the canvas.
		Assert.Null(instance.canvas);
	}

	[Fact]
	public void ScreenFadeStopsWhenCanceledAndRaisesWithNoImage()
	{
		ImageFade fade = NewImageFade(new Image { color = new Color(0, 0, 0, 1) });
		Il2CppSystem.Threading.CancellationTokenSource source = new Il2CppSystem.Threading.CancellationTokenSource();
		UniTask fadeOut = fade.FadeOut(source.Token);
		// One frame takes alpha from 1 to 0.75; after the cancel, two more frames leave it there
		// and the task ends canceled.
		Step(1);
		source.Cancel();
		Step(2);
		Assert.ThrowsAny<OperationCanceledException>(() => fadeOut.GetAwaiter().GetResult());
		Assert.Equal(0.75f, fade.instance.color.a);

		// With no image, the native exception comes from the FadeIn call itself, not from awaiting
		// the task.
		Assert.Throws<Il2CppException>(() => NewImageFade(null).FadeIn());
	}

	[Fact]
	public void ImageFadeInRaisesTheAlphaFrameByFrame()
	{
		ImageFadeIn fade = NewImageFadeIn(1);

		AssertFadesOverFourFrames(fade.ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn(), fade.image, 0, 1);
	}

	[Fact]
	public void ImageFadeOutLowersTheAlphaFrameByFrame()
	{
		ImageFadeOut fade = new ImageFadeOut(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ImageFadeOut>.NativeClassPtr));
		fade.image = new Image();
		fade.timeLength = 1;

		AssertFadesOverFourFrames(fade.FadeOut(), fade.image, 1, 0);

		fade.timeLength = 0;
		// A zero length finishes at once, with the end alpha already set.
		Assert.True(IsCompleted(fade.FadeOut()));
		Assert.Equal(0, fade.image.color.a);
		ImageFadeOut._FadeOut_d__3 machine = new ImageFadeOut._FadeOut_d__3(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ImageFadeOut._FadeOut_d__3>.NativeClassPtr));
		machine.__4__this = fade;
		machine.__1__state = -1;
		machine.SetStateMachine(null);
		// From state -1 one MoveNext reaches -2, so no frame is awaited when the length is 0.
		machine.MoveNext();
		Assert.Equal(-2, machine.__1__state);
	}

	[Fact]
	public void ImageFadeStateMachineStepsByHandAndFaultsWithNoImage()
	{
		Step(1);
		FadeInStateMachine machine = new FadeInStateMachine(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FadeInStateMachine>.NativeClassPtr));
		machine.__4__this = NewImageFadeIn(0.5f);
		machine.__1__state = -1;
		machine.SetStateMachine(null);

		// Neither MoveNext below steps the loop, so time grows by the delta of the frame stepped
		// above: 0 to 0.25, and 0.25 / 0.5 gives alpha 0.5.
		machine.MoveNext();
		Assert.Equal(0, machine.__1__state);
		Assert.Equal(0, machine._time_5__2);
		machine.MoveNext();
		Assert.Equal(0, machine.__1__state);
		Assert.Equal(Frame, machine._time_5__2);
		Assert.Equal(0.5f, machine.__4__this.image.color.a);
		// Time reaches 0.5, the full length, so alpha is 1 and the machine finishes.
		machine.MoveNext();
		Assert.Equal(-2, machine.__1__state);
		Assert.Equal(1, machine.__4__this.image.color.a);

		ImageFadeIn noImage = NewImageFadeIn(1);
		noImage.image = null;
		UniTask faulted = noImage.ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn();
		// Unlike ImageFade, a missing image here faults the task rather than the call, and
		// surfaces as a NullReferenceException on GetResult.
		Assert.Throws<NullReferenceException>(() => faulted.GetAwaiter().GetResult());
	}

	[Fact]
	public void ViewFadeFinishesOnTheFrameAfterTheViewSwitches()
	{
		UIViewFade fade = new UIViewFade { uIView = new UIView() };
		// FadeIn on a fresh view completes at once, while FadeOut must wait for Hide.
		Assert.True(IsCompleted(fade.FadeIn()));

		AssertWaitsFor(fade.FadeOut(), fade.uIView.Hide);
		AssertWaitsFor(fade.FadeIn(), fade.uIView.Show);
	}

	/// <summary>
	/// The task stays unfinished over several frames, then finishes on the first frame after the switch.
	/// </summary>
	private static void AssertWaitsFor(UniTask task, Action switchView)
	{
		// Three frames with no switch show that the task polls the view rather than finishing on a
		// timer.
		Step(3);
		Assert.False(IsCompleted(task));
		switchView();
		Step(1);
		Assert.True(IsCompleted(task));
	}
}
