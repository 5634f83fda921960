/*
 * Wraps a native IL2CPP fade-in object so managed code can read its fields and start its native
 * FadeIn routine. Each call is forwarded through the IL2CPP runtime API. The static constructor
 * resolves the native class once, along with the field handles and the method handles (found by
 * token), and every later member depends on those handles. The properties reach each field by
 * adding its offset to the object's native pointer, and FadeIn wraps the returned native pointer
 * as a UniTask. The nested value-type wrapper does the same for the routine's state machine: it
 * exposes its stored fields and forwards MoveNext and SetStateMachine to native code.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine.Events;
using UnityEngine.UI;

namespace ST.Scene.Components
{
    public class ImageFadeIn : Il2CppSystem.Object
    {
        /// <summary>
        /// Invokes the native FadeIn implementation with this object's native pointer as the
        /// receiver and no arguments. Il2CppObjectBaseToPtrNotNull rejects a wrapper whose native
        /// pointer is null before anything is invoked.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0), Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 890432, XrefRangeEnd = 890438, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public virtual unsafe global::Cysharp.Threading.Tasks.UniTask ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn()
        {
            // Starts as zero; the runtime writes a native exception object here only if the
            // invoked method throws.
            var il2cppException = default(global::System.IntPtr);
            // The argument array is null because the native method takes no parameters.
            var ptr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn_Private_Virtual_Final_New_UniTask_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref il2cppException);
            // Has to run before the result is wrapped, so that a failed native call throws here
            // and never yields a UniTask built from an unusable pointer.
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
            // The returned pointer is the native task value, wrapped as the managed UniTask type
            // the caller can await or pass on.
            return new global::Cysharp.Threading.Tasks.UniTask(ptr);
        }

        /// <summary>
        /// Order matters: the class is resolved by assembly, namespace and name, and
        /// il2cpp_runtime_class_init then runs native static initialisation before anything else
        /// touches the class. Only after that are the fields looked up by name and the methods by
        /// metadata token. All later member access uses the handles stored here.
        /// </summary>
        static ImageFadeIn() { Il2CppInterop.Runtime.Il2CppClassPointerStore<ImageFadeIn>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Scene.FrameWorksAndDrivers.dll", "ST.Scene.Components", "ImageFadeIn"); global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<ImageFadeIn>.NativeClassPtr); NativeFieldInfoPtr_image = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ImageFadeIn>.NativeClassPtr, "image"); NativeFieldInfoPtr_timeLength = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ImageFadeIn>.NativeClassPtr, "timeLength"); NativeMethodInfoPtr__ctor_Public_Void_Image_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ImageFadeIn>.NativeClassPtr, 100663317); NativeMethodInfoPtr_ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn_Private_Virtual_Final_New_UniTask_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ImageFadeIn>.NativeClassPtr, 100663318); }

        /// <summary>
        /// Wraps an existing native object at the given pointer; nothing is allocated and no native
        /// constructor runs.
        /// </summary>
        public ImageFadeIn(global::System.IntPtr pointer) : base(pointer)
        {
        }
        /// <summary>
        /// Reads the reference stored at the field's offset. A zero pointer gives null; otherwise
        /// each read builds a new wrapper, so two reads of the same native image return different
        /// managed objects.
        /// </summary>
        public unsafe global::UnityEngine.UI.Image image
        {
            get
            {
                global::System.IntPtr valuePtr = *(global::System.IntPtr*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_image));
                return valuePtr == global::System.IntPtr.Zero ? null : new global::UnityEngine.UI.Image(valuePtr);
            }
            // Writes go through il2cpp_gc_wbarrier_set_field so the native garbage collector
            // records the new reference, which a plain pointer store would skip. Assigning null
            // stores a zero pointer, because Il2CppObjectBaseToPtr is used here and not the
            // NotNull variant.
            set
            {
                global::System.IntPtr objectPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_image), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        /// <summary>
        /// A plain float read and written directly at its offset; being a value and not a
        /// reference, it needs no write barrier.
        /// </summary>
        public unsafe float timeLength
        {
            get
            {
                return *(float*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_timeLength));
            }
            set
            {
                *(float*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_timeLength)) = value;
            }
        }

        /// <summary>
        /// Field and method handles are set only by the static constructor. The field offsets are
        /// queried from these handles on every access rather than cached.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_image;

        private static readonly IntPtr NativeFieldInfoPtr_timeLength;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Image_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn_Private_Virtual_Final_New_UniTask_0;

        /// <summary>
        /// Wraps a native value type. The managed object holds a boxed copy, so native instance
        /// methods must receive the unboxed data pointer.
        /// </summary>
        [Il2CppInterop.Common.Attributes.ObfuscatedName("ST.Scene.Components.ImageFadeIn/<ST-Scenes-ApplicationBusinessRules-Presenter-IFadeIn-FadeIn>d__3")]
        public sealed class _ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn_d__3 : Il2CppSystem.ValueType
        {
            /// <summary>
            /// Advances the native state machine by one step, running the body of the fade routine
            /// up to its next suspension or its end.
            /// </summary>
            [Il2CppInterop.Common.Attributes.CallerCount(0), Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 890422, XrefRangeEnd = 890430, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe void MoveNext()
            {
                var il2cppException = default(global::System.IntPtr);
                // il2cpp_object_unbox turns the box pointer into a pointer to the struct data,
                // which is what a value-type instance method expects as its receiver.
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref il2cppException);
                global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
            }

            /// <summary>
            /// Passes the given state machine to the native method; a null argument becomes a zero
            /// pointer.
            /// </summary>
            [Il2CppInterop.Common.Attributes.CallerCount(0), Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                var il2cppException = default(global::System.IntPtr);
                // A single-slot argument array on the stack, matching the method's one parameter;
                // the runtime reads object arguments as pointers.
                var __args = stackalloc void*[1];
                __args[0] = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), __args, ref il2cppException);
                global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cppException);
            }

            /// <summary>
            /// Finds this nested type through the outer ImageFadeIn class pointer, so that pointer
            /// has to be resolved already. It then initialises the class and caches the handles of
            /// the five stored fields and the two methods.
            /// </summary>
            static _ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn_d__3() { Il2CppInterop.Runtime.Il2CppClassPointerStore<ImageFadeIn._ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn_d__3>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Scene.Components.ImageFadeIn>.NativeClassPtr, "<ST-Scenes-ApplicationBusinessRules-Presenter-IFadeIn-FadeIn>d__3"); global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<ImageFadeIn._ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn_d__3>.NativeClassPtr); NativeFieldInfoPtr___1__state = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ImageFadeIn._ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn_d__3>.NativeClassPtr, "<>1__state"); NativeFieldInfoPtr___t__builder = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ImageFadeIn._ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn_d__3>.NativeClassPtr, "<>t__builder"); NativeFieldInfoPtr___4__this = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ImageFadeIn._ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn_d__3>.NativeClassPtr, "<>4__this"); NativeFieldInfoPtr__time_5__2 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ImageFadeIn._ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn_d__3>.NativeClassPtr, "<time>5__2"); NativeFieldInfoPtr___u__1 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ImageFadeIn._ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn_d__3>.NativeClassPtr, "<>u__1"); NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ImageFadeIn._ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn_d__3>.NativeClassPtr, 100663319); NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ImageFadeIn._ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn_d__3>.NativeClassPtr, 100663320); }

            /// <summary>
            /// Wraps an existing boxed native instance without copying or allocating.
            /// </summary>
            public _ST_Scenes_ApplicationBusinessRules_Presenter_IFadeIn_FadeIn_d__3(global::System.IntPtr pointer) : base(pointer)
            {
            }
            /// <summary>
            /// The machine's integer state, read and written in place inside the boxed struct, so
            /// MoveNext sees any change made here.
            /// </summary>
            public unsafe int __1__state
            {
                get
                {
                    return *(int*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
                }
                set
                {
                    *(int*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
                }
            }
            /// <summary>
            /// The builder is a struct embedded in the state machine. il2cpp_value_box copies it
            /// into a new box, so the returned wrapper is a snapshot, and changing it leaves the
            /// stored builder untouched. There is no setter.
            /// </summary>
            public unsafe global::Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder __t__builder
            {
                get
                {
                    return new global::Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskMethodBuilder>.NativeClassPtr, (global::System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder))));
                }
            }
            /// <summary>
            /// The ImageFadeIn instance the routine belongs to. It follows the same rules as the
            /// image property: a zero pointer reads as null, each read makes a new wrapper, and
            /// writes pass through the GC write barrier.
            /// </summary>
            public unsafe global::ST.Scene.Components.ImageFadeIn __4__this
            {
                get
                {
                    global::System.IntPtr valuePtr = *(global::System.IntPtr*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this));
                    return valuePtr == global::System.IntPtr.Zero ? null : new global::ST.Scene.Components.ImageFadeIn(valuePtr);
                }
                set
                {
                    global::System.IntPtr objectPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            /// <summary>
            /// A float stored in the state machine under the name time, accessed directly at its
            /// offset like timeLength.
            /// </summary>
            public unsafe float _time_5__2
            {
                get
                {
                    return *(float*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__time_5__2));
                }
                set
                {
                    *(float*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__time_5__2)) = value;
                }
            }
            /// <summary>
            /// The awaiter is copied by value through a typed pointer cast. This depends on the
            /// managed Awaiter struct having the same layout as the native field, because no boxing
            /// or conversion happens.
            /// </summary>
            public unsafe global::Cysharp.Threading.Tasks.YieldAwaitable.Awaiter __u__1
            {
                get
                {
                    return *(global::Cysharp.Threading.Tasks.YieldAwaitable.Awaiter*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1));
                }
                set
                {
                    *(global::Cysharp.Threading.Tasks.YieldAwaitable.Awaiter*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1)) = value;
                }
            }

            /// <summary>
            /// Handles for the state machine's stored fields, resolved by name in the nested static
            /// constructor.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___1__state;

            private static readonly IntPtr NativeFieldInfoPtr___t__builder;

            private static readonly IntPtr NativeFieldInfoPtr___4__this;

            private static readonly IntPtr NativeFieldInfoPtr__time_5__2;

            private static readonly IntPtr NativeFieldInfoPtr___u__1;

            /// <summary>
            /// Method handles resolved by token in the nested static constructor and used as the
            /// targets of MoveNext and SetStateMachine.
            /// </summary>
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
        }
    }
}
