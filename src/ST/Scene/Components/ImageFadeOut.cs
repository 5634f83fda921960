/*
 * Managed wrappers over a native runtime class and its nested async state machine, reaching native
 * fields and methods through pointers resolved once when each type is first used. The static
 * constructors look up the class, its fields and its methods, and every accessor then adds a field
 * offset to the object's native address to read or write it. FadeOut and the state machine's
 * methods do not run managed logic; they call the native method through the runtime and rethrow
 * any native exception as a managed one. The state machine wrapper exposes its state, builder,
 * owner, a float and an awaiter so they can be inspected or changed.
 */
using System;
using Cysharp.Threading.Tasks;
using Cysharp.Threading.Tasks.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine.UI;

namespace ST.Scene.Components
{
    public class ImageFadeOut : Il2CppSystem.Object
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 890453, XrefRangeEnd = 890459, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe global::Cysharp.Threading.Tasks.UniTask FadeOut()
        {
            // Checks for a native object before the invoke; the result is discarded because the
            // call below converts the pointer again.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // The native method takes no arguments, so the argument array is null, and any native
            // exception comes back through exc rather than being thrown here.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(ImageFadeOut.NativeMethodInfoPtr_FadeOut_Public_Virtual_Final_New_UniTask_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The returned pointer is wrapped as a UniTask, so the caller awaits whatever the
            // native method started.
            return new global::Cysharp.Threading.Tasks.UniTask(result);
        }

        private static readonly IntPtr NativeFieldInfoPtr_image;

        private static readonly IntPtr NativeFieldInfoPtr_timeLength;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Image_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_FadeOut_Public_Virtual_Final_New_UniTask_0;

        static ImageFadeOut()
        {
            // The class pointer must be resolved and initialized first, because every field and
            // method lookup below takes it as input.
            Il2CppClassPointerStore<ImageFadeOut>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.FrameWorksAndDrivers.dll", "ST.Scene.Components", "ImageFadeOut");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ImageFadeOut>.NativeClassPtr);
            ImageFadeOut.NativeFieldInfoPtr_image = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImageFadeOut>.NativeClassPtr, "image");
            ImageFadeOut.NativeFieldInfoPtr_timeLength = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImageFadeOut>.NativeClassPtr, "timeLength");
            // Methods are found by metadata token, not by name, so these numbers must match the
            // loaded assembly.
            ImageFadeOut.NativeMethodInfoPtr__ctor_Public_Void_Image_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImageFadeOut>.NativeClassPtr, 100663321);
            ImageFadeOut.NativeMethodInfoPtr_FadeOut_Public_Virtual_Final_New_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImageFadeOut>.NativeClassPtr, 100663322);
        }

        /// <summary>
        /// Wraps an existing native object and creates none; the pointer must refer to a live
        /// instance of this class.
        /// </summary>
        public ImageFadeOut(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe Image image
        {
            get
            {
                // Field offsets are asked of the runtime on every access rather than cached, so
                // the address follows the loaded layout.
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ImageFadeOut.NativeFieldInfoPtr_image);
                IntPtr valuePtr = *(IntPtr*)fieldPtr.ToPointer();
                // A zero pointer becomes null; otherwise each read builds a new wrapper, so two
                // reads are not the same managed reference.
                return valuePtr == IntPtr.Zero ? null : new Image(valuePtr);
            }
            set
            {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The reference goes through the GC write barrier so the collector notices the new
                // link; a plain store could leave it untracked.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)IL2CPP.il2cpp_field_get_offset(ImageFadeOut.NativeFieldInfoPtr_image), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe float timeLength
        {
            get
            {
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ImageFadeOut.NativeFieldInfoPtr_timeLength);
                // A float holds no reference, so it is read and written in place with no barrier.
                return *(float*)fieldPtr.ToPointer();
            }
            set
            {
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ImageFadeOut.NativeFieldInfoPtr_timeLength);
                *(float*)fieldPtr.ToPointer() = value;
            }
        }

        [ObfuscatedName("ST.Scene.Components.ImageFadeOut/<FadeOut>d__3")]
        public sealed class _FadeOut_d__3 : Il2CppSystem.ValueType
        {
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 890438, XrefRangeEnd = 890451, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                // The native method runs on the struct's data, so the boxed object is unboxed to
                // pass a pointer past its header.
                IL2CPP.il2cpp_runtime_invoke(ImageFadeOut._FadeOut_d__3.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default(IntPtr);
                // One stack slot is the argument array: it holds the native pointer of
                // stateMachine for the single parameter.
                IntPtr* ptr = stackalloc IntPtr[1];
                *ptr = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(ImageFadeOut._FadeOut_d__3.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            private static readonly IntPtr NativeFieldInfoPtr___1__state;

            private static readonly IntPtr NativeFieldInfoPtr___t__builder;

            private static readonly IntPtr NativeFieldInfoPtr___4__this;

            private static readonly IntPtr NativeFieldInfoPtr__time_5__2;

            private static readonly IntPtr NativeFieldInfoPtr___u__1;

            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

            static _FadeOut_d__3()
            {
                // The nested type is found through the outer class pointer, so it depends on
                // ImageFadeOut's class being resolved.
                Il2CppClassPointerStore<ImageFadeOut._FadeOut_d__3>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<ImageFadeOut>.NativeClassPtr, "<FadeOut>d__3");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ImageFadeOut._FadeOut_d__3>.NativeClassPtr);
                ImageFadeOut._FadeOut_d__3.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImageFadeOut._FadeOut_d__3>.NativeClassPtr, "<>1__state");
                ImageFadeOut._FadeOut_d__3.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImageFadeOut._FadeOut_d__3>.NativeClassPtr, "<>t__builder");
                ImageFadeOut._FadeOut_d__3.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImageFadeOut._FadeOut_d__3>.NativeClassPtr, "<>4__this");
                ImageFadeOut._FadeOut_d__3.NativeFieldInfoPtr__time_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImageFadeOut._FadeOut_d__3>.NativeClassPtr, "<time>5__2");
                ImageFadeOut._FadeOut_d__3.NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImageFadeOut._FadeOut_d__3>.NativeClassPtr, "<>u__1");
                ImageFadeOut._FadeOut_d__3.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImageFadeOut._FadeOut_d__3>.NativeClassPtr, 100663323);
                ImageFadeOut._FadeOut_d__3.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImageFadeOut._FadeOut_d__3>.NativeClassPtr, 100663324);
            }

            public _FadeOut_d__3(IntPtr pointer) : base(pointer)
            {
            }

            /// <summary>
            /// Raw int of the state machine; the runtime uses it to know where MoveNext resumes.
            /// </summary>
            public unsafe int __1__state
            {
                get
                {
                    IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ImageFadeOut._FadeOut_d__3.NativeFieldInfoPtr___1__state);
                    return *(int*)fieldPtr.ToPointer();
                }
                set
                {
                    IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ImageFadeOut._FadeOut_d__3.NativeFieldInfoPtr___1__state);
                    *(int*)fieldPtr.ToPointer() = value;
                }
            }

            public unsafe AsyncUniTaskMethodBuilder __t__builder
            {
                get
                {
                    IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ImageFadeOut._FadeOut_d__3.NativeFieldInfoPtr___t__builder);
                    // Boxing copies the builder out of the field, so changes through the returned
                    // wrapper do not reach the state machine; this is also why there is no setter.
                    return new AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<AsyncUniTaskMethodBuilder>.NativeClassPtr, fieldPtr));
                }
            }

            public unsafe ImageFadeOut __4__this
            {
                get
                {
                    IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ImageFadeOut._FadeOut_d__3.NativeFieldInfoPtr___4__this);
                    IntPtr valuePtr = *(IntPtr*)fieldPtr.ToPointer();
                    // Same rule as image: zero gives null and any other pointer gets a fresh
                    // wrapper for the owning ImageFadeOut.
                    return valuePtr == IntPtr.Zero ? null : new ImageFadeOut(valuePtr);
                }
                set
                {
                    IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // A reference field, so it is stored through the write barrier like image.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)IL2CPP.il2cpp_field_get_offset(ImageFadeOut._FadeOut_d__3.NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            public unsafe float _time_5__2
            {
                get
                {
                    IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ImageFadeOut._FadeOut_d__3.NativeFieldInfoPtr__time_5__2);
                    // Float kept across resumptions of MoveNext, read and written in place.
                    return *(float*)fieldPtr.ToPointer();
                }
                set
                {
                    IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ImageFadeOut._FadeOut_d__3.NativeFieldInfoPtr__time_5__2);
                    *(float*)fieldPtr.ToPointer() = value;
                }
            }

            public unsafe YieldAwaitable.Awaiter __u__1
            {
                get
                {
                    IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ImageFadeOut._FadeOut_d__3.NativeFieldInfoPtr___u__1);
                    // The awaiter is copied straight from native memory as a managed struct, which
                    // relies on both having the same layout; the setter writes it back the same
                    // way with no barrier.
                    return *(YieldAwaitable.Awaiter*)fieldPtr.ToPointer();
                }
                set
                {
                    IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ImageFadeOut._FadeOut_d__3.NativeFieldInfoPtr___u__1);
                    *(YieldAwaitable.Awaiter*)fieldPtr.ToPointer() = value;
                }
            }
        }
    }
}
