/*
 * Wraps a native fade component so managed code can start fades and read or set its fields. The
 * static constructor looks up the class once, then stores handles for its fields and methods. Each
 * method call passes a handle to Invoke, which runs the native method on this object. Field
 * properties find their data at this object's address plus the field's offset, and reference
 * writes go through SetReferenceField.
 */
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using Il2CppSystem.Threading;
using UnityEngine;
using UnityEngine.UI;

namespace ST.Scene.Components
{

public class ImageFade : Il2CppSystem.Object
	{
		private static readonly nint NativeFieldInfoPtr_image;
		private static readonly nint NativeFieldInfoPtr_timeLength;
		private static readonly nint NativeFieldInfoPtr_canvas;
		private static readonly nint NativeFieldInfoPtr_instance;
		private static readonly nint NativeMethodInfoPtr_Constructor;
		private static readonly nint NativeMethodInfoPtr_FadeIn;
		private static readonly nint NativeMethodInfoPtr_FadeOut;
		private static readonly nint NativeMethodInfoPtr_FadeOut_Token_Length;
		private static readonly nint NativeMethodInfoPtr_FadeOut_Token;
		private static readonly nint NativeMethodInfoPtr_FadeIn_Token;
		private static readonly nint NativeMethodInfoPtr_FadeIn_Token_Length;
		private static readonly nint NativeMethodInfoPtr_Clear;

		static ImageFade()
		{
			// The class must be registered and initialized before any field or method lookup,
			// because every lookup below uses classPtr.
			Il2CppClassPointerStore<ImageFade>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.FrameWorksAndDrivers.dll", "ST.Scene.Components", "ImageFade");
			nint classPtr = Il2CppClassPointerStore<ImageFade>.NativeClassPtr;
			IL2CPP.il2cpp_runtime_class_init(classPtr);
			NativeFieldInfoPtr_image = IL2CPP.GetIl2CppField(classPtr, "image");
			NativeFieldInfoPtr_timeLength = IL2CPP.GetIl2CppField(classPtr, "timeLength");
			NativeFieldInfoPtr_canvas = IL2CPP.GetIl2CppField(classPtr, "canvas");
			NativeFieldInfoPtr_instance = IL2CPP.GetIl2CppField(classPtr, "instance");
			// Methods are resolved by token, not by name, so overloads that share a name each get
			// their own handle.
			NativeMethodInfoPtr_Constructor = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663297);
			NativeMethodInfoPtr_FadeIn = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663298);
			NativeMethodInfoPtr_FadeOut = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663299);
			NativeMethodInfoPtr_FadeOut_Token_Length = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663300);
			NativeMethodInfoPtr_FadeOut_Token = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663301);
			NativeMethodInfoPtr_FadeIn_Token = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663302);
			NativeMethodInfoPtr_FadeIn_Token_Length = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663303);
			NativeMethodInfoPtr_Clear = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663304);
		}

		/// <summary>
		/// Wraps an existing native object at the given address rather than creating a new one.
		/// </summary>
		public ImageFade(nint pointer) : base(pointer)
		{
		}

		public virtual unsafe UniTask FadeIn()
		{
			// Invoke returns the native result pointer, and the UniTask is built from it so
			// callers can await the fade.
			return new UniTask(Invoke(NativeMethodInfoPtr_FadeIn, null));
		}

		public virtual unsafe UniTask FadeOut()
		{
			return new UniTask(Invoke(NativeMethodInfoPtr_FadeOut, null));
		}

		public virtual unsafe UniTask FadeOut(CancellationToken cancellationToken)
		{
			nint* args = stackalloc nint[1];
			// The token is a value type, so its boxed form is unboxed to pass a pointer to its
			// data, which the runtime expects for value-type arguments. A null token throws here
			// before any call is made.
			args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cancellationToken));
			return new UniTask(Invoke(NativeMethodInfoPtr_FadeOut_Token, (void**)args));
		}

		public virtual unsafe UniTask FadeIn(CancellationToken cancellationToken)
		{
			nint* args = stackalloc nint[1];
			args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cancellationToken));
			return new UniTask(Invoke(NativeMethodInfoPtr_FadeIn_Token, (void**)args));
		}

		public virtual unsafe void Clear()
		{
			Invoke(NativeMethodInfoPtr_Clear, null);
		}

		public unsafe Image image
		{
			get
			{
				nint pointer = *(nint*)FieldAddress(NativeFieldInfoPtr_image);
				// A zero field is returned as null rather than as a wrapper around address zero.
				return pointer == 0 ? null : new Image(pointer);
			}
			set
			{
				// A null value becomes pointer zero, which clears the field.
				SetReferenceField(NativeFieldInfoPtr_image, IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe float timeLength
		{
			get
			{
				// The float is stored inline in the object, so it is read straight from the field
				// address with no pointer step.
				return *(float*)FieldAddress(NativeFieldInfoPtr_timeLength);
			}
			set
			{
				*(float*)FieldAddress(NativeFieldInfoPtr_timeLength) = value;
			}
		}

		public unsafe Canvas canvas
		{
			get
			{
				nint pointer = *(nint*)FieldAddress(NativeFieldInfoPtr_canvas);
				return pointer == 0 ? null : new Canvas(pointer);
			}
			set
			{
				SetReferenceField(NativeFieldInfoPtr_canvas, IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe Image instance
		{
			get
			{
				nint pointer = *(nint*)FieldAddress(NativeFieldInfoPtr_instance);
				return pointer == 0 ? null : new Image(pointer);
			}
			set
			{
				SetReferenceField(NativeFieldInfoPtr_instance, IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		private unsafe nint Invoke(nint method, void** args)
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception = default;
			// If the native method throws, the runtime fills exception instead of unwinding
			// through managed code. The next line rethrows it as a managed exception, so result is
			// only returned on success.
			nint result = IL2CPP.il2cpp_runtime_invoke(method, self, args, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return result;
		}

		private nint FieldAddress(nint field)
		{
			// The offset is counted from the object's start, header included; an object at 0x1000
			// with offset 0x18 gives 0x1018.
			return IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(field);
		}

		private void SetReferenceField(nint field, nint value)
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The write barrier tells the garbage collector about the new reference; a plain store
			// could let it miss the referenced object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(field), value);
		}
	}
}
