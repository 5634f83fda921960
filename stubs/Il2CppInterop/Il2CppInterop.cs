// Stand-in for the Il2CppInterop runtime that a mod loader ships, which cannot be had here: the
// attributes, base class, class pointer store and exception type that the generated proxies use.
using System;
using System.Runtime.CompilerServices;

namespace Il2CppInterop.Common.Attributes
{
	public sealed class CallerCountAttribute : Attribute
	{
		public CallerCountAttribute(int count)
		{
		}
	}

	public sealed class CachedScanResultsAttribute : Attribute
	{
		public int RefRangeStart;

		public int RefRangeEnd;

		public int XrefRangeStart;

		public int XrefRangeEnd;

		public long MetadataInitTokenRva;

		public long MetadataInitFlagRva;
	}

	public sealed class ObfuscatedNameAttribute : Attribute
	{
		public ObfuscatedNameAttribute(string obfuscatedName)
		{
		}
	}
}

// Named by src in using lines only.
namespace Il2CppInterop.Runtime.Attributes { }
namespace Il2CppInterop.Runtime.Runtime { }
namespace Il2CppInterop.Runtime.InteropTypes.Arrays { }
namespace Il2CppSystem.Reflection { }
namespace UnityEngine.Events { }

namespace Il2CppInterop.Runtime.InteropTypes
{
	/// <summary>
	/// A managed object that stands for a native one and holds only its pointer.
	/// </summary>
	public class Il2CppObjectBase
	{
		public IntPtr Pointer { get; }

		public Il2CppObjectBase(IntPtr pointer)
		{
			Pointer = pointer;
		}
	}
}

namespace Il2CppInterop.Runtime
{
	/// <summary>
	/// The native class pointer of a proxy type, set by that type's static constructor. The proxies
	/// rely on a read of it running that constructor first.
	/// </summary>
	public static class Il2CppClassPointerStore<T>
	{
		public static IntPtr NativeClassPtr;

		static Il2CppClassPointerStore()
		{
			RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
		}
	}

	/// <summary>
	/// A native exception, rethrown in managed code.
	/// </summary>
	public class Il2CppException : Exception
	{
		public Il2CppException(IntPtr exception)
			: base(Describe((Exception)NativeRuntime.Payload(exception)))
		{
		}

		private static string Describe(Exception native)
		{
			return native.GetType().FullName + ": " + native.Message;
		}

		public static void RaiseExceptionIfNecessary(IntPtr returnedException)
		{
			if (returnedException != IntPtr.Zero)
			{
				throw new Il2CppException(returnedException);
			}
		}
	}
}
