namespace Ixvotix.AudioLab.Native {
    using System;
    using Vcl.Native;

    namespace ALSnapshot {
        using System;
        using System.Runtime.InteropServices;
        using Vcl.Native;

        /// <summary>Provides an abstract base class for event handlers that relay the request to a .NET handler.</summary>
        public abstract class _SnapshotEventBase_ : IDisposable {
            /// <summary>The owner of the component as reported by the API. This is usually the Owner of the component.</summary>
            protected Object mOwner;
            /// <summary>Internal. The native dispatcher of the event handler.</summary>
            protected unsafe _CALLBACK_SnapshotEvent_ * _m_Dispatcher;
            /// <summary>Append the implementation for the .NET event handler.</summary>
            public abstract void Delegate(Int32 P1, Int32 P2);
            /// <summary>Creates a .NET instance to manage the event handler.</summary>
            /// <param name="aOwner">The owner of the component as reported by the API. This is usually the Owner of the component.</param>
            public _SnapshotEventBase_(Object aOwner) {
                mOwner = aOwner;
            }
            /// <summary>Makes the dispatcher on first use (a 4-byte callback object holding a GCHandle of this base) and hooks it to the named event of the native object, which calls Delegate through it.</summary>
            /// <param name="aHandle">The handle of the component whose event is hooked.</param>
            /// <param name="aEventName">Event name.</param>
            protected unsafe void AddReffInt(Int32 aHandle, String aEventName) {
                if (_m_Dispatcher == null)
                    _m_Dispatcher = (_CALLBACK_SnapshotEvent_*)global::NativeModule.InitSnapshotHandle((SnapshotHandle*)Marshal.AllocHGlobal(4), this);
                if (aHandle != 0)
                    Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
            }
            /// <summary>
            /// Frees only the native dispatcher and nulls _m_Dispatcher. It does not clear the
            /// component's event property; ClearReff does that.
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
                // A zero handle skips the property reset, but the dispatcher below is still freed.
                if (aHandle != 0) {
                    // The event is cleared before its dispatcher is destroyed, so the component is
                    // not left holding a method reference to a freed dispatcher.
                    Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);
                }
                if (_m_Dispatcher != null) {
                    global::Module1.VCL_DestroyEvent(_m_Dispatcher);
                }
                // After this, a repeated ClearReff or a later Dispose finds null and skips
                // VCL_DestroyEvent.
                _m_Dispatcher = null;
            }
            /// <summary>Releases the resources used by the event handler.</summary>
            /// <param name="disposing">`True` if the resources used by the event handler are to be released. `False` otherwise.</param>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing) {
                // With disposing false nothing is released, and this class declares no finalizer
                // that would take that path.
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
    public class TALSnapshot {
        public static int _LoagVCLLibrary_() {
            var result = global::Module1.VCL_RegisterClasses();
            return result;
        }
        public static void TakeSnapshot(int Instance) {
            global::Module1.TALSnapshot_TakeSnapshot(Instance);
        }
        public static int GetBufferSize(int Instance) {
            var result = global::Module1.TALSnapshot_GetBufferSize(Instance);
            return result;
        }
        public static void SetBufferSize(int Instance, int AValue) {
            global::Module1.TALSnapshot_SetBufferSize(Instance, AValue);
        }
    }
}
