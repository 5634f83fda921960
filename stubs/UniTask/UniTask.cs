// Stand-in for UniTask as the game's interop assembly exposes it, which cannot be had here. A UniTask
// is a native box whose payload is the managed Task it waits on; the frame loop that resumes what
// awaits UniTask.Yield is PlayerLoopHelper, stepped by the host (the example or the tests).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Cysharp.Threading.Tasks.CompilerServices;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace Cysharp.Threading.Tasks
{
	[AsyncMethodBuilder(typeof(AsyncUniTaskMethodBuilder))]
	public class UniTask : Il2CppSystem.ValueType
	{
		static UniTask()
		{
			Il2CppClassPointerStore<UniTask>.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks", "UniTask");
		}

		public UniTask(IntPtr pointer)
			: base(pointer)
		{
		}

		public TaskAwaiter GetAwaiter()
		{
			return ((Task)NativeRuntime.Payload(Pointer)).GetAwaiter();
		}

		public static YieldAwaitable Yield()
		{
			return default;
		}
	}

	public struct YieldAwaitable
	{
		public Awaiter GetAwaiter()
		{
			return default;
		}

		/// <summary>
		/// Never completed: its continuation runs on the next frame.
		/// </summary>
		public struct Awaiter : ICriticalNotifyCompletion
		{
			public bool IsCompleted => false;

			public void GetResult()
			{
			}

			public void OnCompleted(Action continuation)
			{
				PlayerLoopHelper.AddContinuation(continuation);
			}

			public void UnsafeOnCompleted(Action continuation)
			{
				PlayerLoopHelper.AddContinuation(continuation);
			}
		}
	}

	/// <summary>
	/// The engine's frame: Update runs once each continuation queued before it.
	/// </summary>
	public static class PlayerLoopHelper
	{
		private static List<Action> queued = new List<Action>();

		public static void AddContinuation(Action continuation)
		{
			queued.Add(continuation);
		}

		public static void Update(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			List<Action> due = queued;
			queued = new List<Action>();
			foreach (Action continuation in due)
			{
				continuation();
			}
		}
	}
}

namespace Cysharp.Threading.Tasks.CompilerServices
{
	/// <summary>
	/// The builder of an async UniTask method, over System's AsyncTaskMethodBuilder. Its native box
	/// keeps the builder as its payload, so native code holding the box completes the same task.
	/// </summary>
	public class AsyncUniTaskMethodBuilder : Il2CppSystem.ValueType
	{
		private AsyncTaskMethodBuilder builder = AsyncTaskMethodBuilder.Create();

		static AsyncUniTaskMethodBuilder()
		{
			Il2CppClassPointerStore<AsyncUniTaskMethodBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks.CompilerServices", "AsyncUniTaskMethodBuilder");
		}

		public AsyncUniTaskMethodBuilder(IntPtr pointer)
			: base(pointer)
		{
		}

		public UniTask Task => new UniTask(NativeRuntime.New<UniTask>(builder.Task));

		public static AsyncUniTaskMethodBuilder Create()
		{
			IntPtr box = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AsyncUniTaskMethodBuilder>.NativeClassPtr);
			AsyncUniTaskMethodBuilder created = new AsyncUniTaskMethodBuilder(box);
			NativeRuntime.SetPayload(box, created);
			return created;
		}

		public void Start<TStateMachine>(ref TStateMachine stateMachine) where TStateMachine : IAsyncStateMachine
		{
			builder.Start(ref stateMachine);
		}

		public void SetStateMachine(IAsyncStateMachine stateMachine)
		{
			builder.SetStateMachine(stateMachine);
		}

		public void SetResult()
		{
			builder.SetResult();
		}

		public void SetException(Exception exception)
		{
			builder.SetException(exception);
		}

		public void AwaitOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine) where TAwaiter : INotifyCompletion where TStateMachine : IAsyncStateMachine
		{
			builder.AwaitOnCompleted(ref awaiter, ref stateMachine);
		}

		public void AwaitUnsafeOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine) where TAwaiter : ICriticalNotifyCompletion where TStateMachine : IAsyncStateMachine
		{
			builder.AwaitUnsafeOnCompleted(ref awaiter, ref stateMachine);
		}
	}
}
