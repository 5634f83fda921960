/*
 * Tests the scene types through their native-backed wrappers. It checks that scene references
 * convert to and from names, and that the attribute manager builds its name-to-category lookup in
 * OnAfterDeserialize, which GetSceneType then reads. It also checks that each event handler's
 * Notify reaches every subscriber.
 */
using System;
using Il2CppInterop.Runtime;
using MELRERO.Scenes.ApplicationBusinessRules;
using MELRERO.Scenes.Domain;
using ST.Scenes.ApplicationBusinessRules.Events;
using ST.Scenes.Domain;
using ST.Scenes.FrameWorks_Drivers;
using Xunit;

// The fade tests share the one frame loop.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests;

public class SceneTests
{
	[Fact]
	public void SceneReferenceConvertsFromANameAndBack()
	{
		// Converts implicitly from a string, while the second reference sets its name field
		// directly; both convert back to the same name.
		SerializedSceneObject title = "Title";
		SerializedSceneObject inGame = new SerializedSceneObject();
		inGame.m_SceneName = "InGame";

		Assert.Equal("Title", (string)title);
		Assert.Equal("InGame", (string)inGame);
	}

	/// <summary>
	/// Keeps the entries in the given order, duplicates included; no lookup exists until
	/// OnAfterDeserialize runs.
	/// </summary>
	private static SceneAttributeManager Manager(params (string Name, GameSceneType Type)[] entries)
	{
		SceneAttributeManager manager = new SceneAttributeManager();
		manager.sceneAttributeSets = new Il2CppSystem.Collections.Generic.List<SceneAttributeSet>();
		foreach ((string name, GameSceneType type) in entries)
		{
			SceneAttributeSet entry = new SceneAttributeSet();
			entry.sceneObject = name;
			entry.gameSceneType = type;
			manager.sceneAttributeSets.Add(entry);
		}
		return manager;
	}

	[Fact]
	public void SceneCategoryIsLookedUpByName()
	{
		SceneAttributeManager manager = Manager(("Title", GameSceneType.Title), ("Stage1", GameSceneType.InGame));

		manager.OnBeforeSerialize();
		// Builds GameSceneTypes by running every set through the two cached selectors: __9__6_0
		// for the name and __9__6_1 for the category.
		manager.OnAfterDeserialize();

		Assert.Equal(GameSceneType.Title, manager.GetSceneType("Title"));
		Assert.Equal(GameSceneType.InGame, manager.GetSceneType("Stage1"));
		Assert.Equal(2, manager.GameSceneTypes.Count);
		Assert.Equal(GameSceneType.InGame, manager.GameSceneTypes["Stage1"]);
		SceneAttributeSet stage = manager.sceneAttributeSets[1];
		// The selectors are made on the first build and cached, so they are already set here.
		Assert.Equal("Stage1", SceneAttributeManager.__c.__9__6_0.Invoke(stage));
		Assert.Equal(GameSceneType.InGame, SceneAttributeManager.__c.__9__6_1.Invoke(stage));
	}

	[Fact]
	public void SceneCategoryRaisesForAnUnknownOrRepeatedName()
	{
		SceneAttributeManager manager = Manager(("Title", GameSceneType.Title));
		manager.OnAfterDeserialize();
		Il2CppException unknown = Assert.Throws<Il2CppException>(() => manager.GetSceneType("Stage9"));
		// A missing name throws natively, so it arrives as an Il2CppException that carries the
		// native exception's type name.
		Assert.Contains("KeyNotFoundException", unknown.Message);

		SceneAttributeManager repeated = Manager(("Title", GameSceneType.Title), ("Title", GameSceneType.InGame));
		// The second "Title" is added to a dictionary that already holds it, so the build fails
		// with ArgumentException.
		Il2CppException twice = Assert.Throws<Il2CppException>(() => repeated.OnAfterDeserialize());
		Assert.Contains("ArgumentException", twice.Message);
	}

	/// <summary>
	/// Two subscribers are each called once per Notify.
	/// </summary>
	private static void AssertEachSubscriberIsCalled(Il2CppSystem.IObservable<Nil> observable, Action notify)
	{
		int first = 0;
		int second = 0;
		observable.Subscribe(_ => first++);
		observable.Subscribe(_ => second++);

		notify();
		notify();

		// Two notifies reaching both counters twice show that a second subscription adds to the
		// first rather than replacing it.
		Assert.Equal(2, first);
		Assert.Equal(2, second);
	}

	[Fact]
	public void AllSceneLoadedNotifiesItsSubscribers()
	{
		AllSceneLoadedEvnetHandler handler = new AllSceneLoadedEvnetHandler();
		AssertEachSubscriberIsCalled(handler.OnAllSceneLoaded, handler.Notify);

		// Notify uses the backing field directly, so clearing it makes Notify throw.
		handler._onAllSceneLoaded = null;
		Assert.Throws<Il2CppException>(() => handler.Notify());
	}

	[Fact]
	public void SceneTransitionFinishedNotifiesItsSubscribers()
	{
		SceneTransitionEventHandler handler = new SceneTransitionEventHandler();
		AssertEachSubscriberIsCalled(handler.OnSceneTransitionFinished, handler.Notify);

		handler._onSceneTransitionFinished = null;
		Assert.Throws<Il2CppException>(() => handler.Notify());
	}
}
