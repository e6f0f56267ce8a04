namespace Ixvotix.AudioLab.Native {
    using System;
    using Vcl.Native;

    namespace ALCommonMeter {
        using System;
        using System.Runtime.InteropServices;
        using Vcl.Native;

        /// <summary>Provides an abstract base class for event handlers that relay the request to a .NET handler.</summary>
        public abstract class _MeterValueChangeEventBase_ : IDisposable {
            /// <summary>The owner of the component as reported by the API. This is usually the Owner of the component.</summary>
            protected Object mOwner;
            /// <summary>Internal. The native dispatcher of the event handler.</summary>
            protected unsafe _CALLBACK_MeterValueChangeEvent_ * _m_Dispatcher;
            /// <summary>Append the implementation for the .NET event handler.</summary>
            public abstract void Delegate(Int32 P1, Int32 P2, Double P3, Double P4, Double P5);
            /// <summary>Creates a .NET instance to manage the event handler.</summary>
            /// <param name="aOwner">The owner of the component as reported by the API. This is usually the Owner of the component.</param>
            public _MeterValueChangeEventBase_(Object aOwner) {
                mOwner = aOwner;
            }
            /// <summary>Makes the dispatcher on first use (a 4-byte callback object holding a GCHandle of this base) and hooks it to the named event of the native object, which calls Delegate through it.</summary>
            /// <param name="aHandle">The handle of the component whose event is hooked.</param>
            /// <param name="aEventName">Event name.</param>
            protected unsafe void AddReffInt(Int32 aHandle, String aEventName) {
                if (_m_Dispatcher == null)
                    _m_Dispatcher = (_CALLBACK_MeterValueChangeEvent_*)global::NativeModule.InitMeterValueHandle((MeterValueHandle*)Marshal.AllocHGlobal(4), this);
                if (aHandle != 0)
                    Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
            }
            /// <summary>
            /// Frees only the native dispatcher and clears _m_Dispatcher. The meter's event
            /// property is not reset; ClearReff handles that.
            /// </summary>
            unsafe private void ReleaseDispatcher() {
                if (_m_Dispatcher != null) {
                    global::Module1.VCL_DestroyEvent(_m_Dispatcher);
                    _m_Dispatcher = null;
                }
            }
            /// <summary>Unregisters an event handler from the event and instructs the API to release the references to the .NET event handler.</summary>
            /// <param name="aHandle">The handle of the component which event handler must be reset.</param>
            /// <param name="aEventName">Event name.</param>
            public unsafe void ClearReff(Int32 aHandle, String aEventName) {
                // With a zero handle there is nothing to unhook, but the dispatcher is still
                // released.
                if (aHandle != 0) {
                    // The event is cleared before the dispatcher is destroyed, so the meter is not
                    // left holding a freed dispatcher in between.
                    Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);
                }
                if (_m_Dispatcher != null) {
                    global::Module1.VCL_DestroyEvent(_m_Dispatcher);
                }
                // After this, a repeated ClearReff or a later Dispose skips VCL_DestroyEvent.
                _m_Dispatcher = null;
            }
            /// <summary>Releases the resources used by the event handler.</summary>
            /// <param name="disposing">`True` if the resources used by the event handler are to be released. `False` otherwise.</param>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing) {
                // The false path releases nothing, and this class has no finalizer to reach it.
                if (disposing)
                    ReleaseDispatcher();
            }
            /// <summary>Releases the resources used by the event.</summary>
            public void Dispose() {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }
    }
    public class TALCommonMeter {
        public static Int32 GetCountChannels(int Instance) {
            var result = global::Module1.TALCommonMeter_GetCountChannels(Instance);
            return (Int32)result;
        }
        /// <summary>
        /// AValue is forwarded unchecked, and GetActiveChannels is a separate native read that this
        /// wrapper does not derive from it.
        /// </summary>
        public static void SetCountChannels(int Instance, Int32 AValue) {
            global::Module1.TALCommonMeter_SetCountChannels(Instance, AValue);
        }
        public static Int32 GetActiveChannels(int Instance) {
            var result = global::Module1.TALCommonMeter_GetActiveChannels(Instance);
            return (Int32)result;
        }
    }
    public class TALMultiInput {
    }
    public class TALOggCommentItem {
    }
    public class TALOggCommentItems {
    }
    public class TALVorbisCommentItem {
    }
    public class TALVorbisCommentItems {
    }
}
