/*
 * Static, stateless entry points that pass an int Instance, plus any index or value, straight to
 * the matching Module1 function. They cover a spectrum component, Speex and Vorbis codecs, a VU
 * meter, a switch and a tree of system mixer objects: mixer, lines, connections, controls,
 * collections and typed items. Numbers come back cast to Int32, UInt32, Int64 or a mixer enum.
 * Strings come back as an Int32 handle whose text is copied into a managed String and then freed,
 * with 0 mapped to an empty string. The nested _FrequencyEventBase_ holds the only state: one
 * native dispatcher per handler object, made lazily by AddReffInt and torn down by ClearReff or
 * Dispose.
 */
namespace Ixvotix.AudioLab.Native {
    using System;
    using System.Runtime.InteropServices;
    using Vcl.Native;

    namespace ALSpectrum {
        using System;
        using System.Runtime.InteropServices;
        using Vcl.Native;

        /// <summary>Provides an abstract base class for event handlers that relay the request to a .NET handler.</summary>
        public abstract class _FrequencyEventBase_ : IDisposable {
            /// <summary>The owner of the component as reported by the API. This is usually the Owner of the component.</summary>
            protected Object mOwner;
            /// <summary>Internal. The native dispatcher of the event handler.</summary>
            protected unsafe _CALLBACK_FrequencyEvent_ * _m_Dispatcher;
            /// <summary>Append the implementation for the .NET event handler.</summary>
            public abstract void Delegate(Int32 P1, Int32 P2, Double P3, Double P4);
            /// <summary>Creates a .NET instance to manage the event handler.</summary>
            /// <param name="aOwner">The owner of the component as reported by the API. This is usually the Owner of the component.</param>
            public _FrequencyEventBase_(Object aOwner) {
                // Only stored; nothing in this class reads mOwner, so it is left for derived
                // handlers, which can reach it because the field is protected.
                mOwner = aOwner;
            }
            /// <summary>Makes the dispatcher on first use (a 4-byte callback object holding a GCHandle of this base) and hooks it to the named event of the native object, which calls Delegate through it.</summary>
            /// <param name="aHandle">The handle of the component whose event is hooked.</param>
            /// <param name="aEventName">Event name.</param>
            protected unsafe void AddReffInt(Int32 aHandle, String aEventName) {
                // The null test makes the dispatcher a one-time allocation per handler object. A
                // second AddReffInt, even with another handle or event name, reuses the same
                // pointer, so every event hooked this way reaches the same Delegate.
                if (_m_Dispatcher == null)
                    _m_Dispatcher = (_CALLBACK_FrequencyEvent_*)global::NativeModule.InitFrequencyHandle((FrequencyHandle*)Marshal.AllocHGlobal(4), this);
                // With a zero handle the dispatcher is still made but nothing is hooked. A later
                // call with a real handle then hooks the dispatcher that already exists.
                if (aHandle != 0)
                    Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
            }
            /// <summary>
            /// Frees only the native dispatcher and nulls _m_Dispatcher. It leaves the component's
            /// event property as it is; unhooking the event is ClearReff's job.
            /// </summary>
            unsafe private void ReleaseDispatcher() {
                // The null guard makes repeated calls harmless: after the first release the field
                // is null, so VCL_DestroyEvent is not reached again for the same dispatcher.
                if (_m_Dispatcher != null) {
                    global::Module1.VCL_DestroyEvent(_m_Dispatcher);
                }
                // Clearing the field lets a later AddReffInt build a fresh dispatcher instead of
                // handing a destroyed pointer to a component.
                _m_Dispatcher = null;
            }
            /// <summary>Unregisters an event handler from the event and instructs the API to release the references to the .NET event handler.</summary>
            /// <param name="aHandle">The handle of the component which event handler must be reset.</param>
            /// <param name="aEventName">Event name.</param>
            public unsafe void ClearReff(Int32 aHandle, String aEventName) {
                // A zero handle skips the property reset, so ClearReff(0, name) only destroys the
                // dispatcher.
                if (aHandle != 0) {
                    // The event is unhooked, with zero code and data values, before the dispatcher
                    // is destroyed below. By then the component no longer holds the pointer being
                    // freed.
                    Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);
                }
                // This is the same guard as in ReleaseDispatcher. ClearReff called twice, or after
                // Dispose, still resets the property but destroys nothing.
                if (_m_Dispatcher != null) {
                    global::Module1.VCL_DestroyEvent(_m_Dispatcher);
                }
                _m_Dispatcher = null;
            }
            /// <summary>Releases the resources used by the event handler.</summary>
            /// <param name="disposing">`True` if the resources used by the event handler are to be released. `False` otherwise.</param>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing) {
                // With disposing false nothing is released. Disposing never resets the component's
                // event property, so if the component keeps running, call ClearReff first so it is
                // not left pointing at a freed dispatcher.
                if (disposing)
                    ReleaseDispatcher();
            }
            /// <summary>Releases the resources used by the event.</summary>
            public void Dispose() {
                Dispose(true);
                // The runtime is told to skip finalization for this object, since the dispatcher
                // has just been released on the line above.
                GC.SuppressFinalize(this);
            }
        }
    }
    public class TALSpectrum {
        /// <summary>
        /// Every component class in this namespace has this same body. It calls VCL_RegisterClasses
        /// and returns its int as is; the value is not checked here.
        /// </summary>
        public static int _LoagVCLLibrary_() {
            var result = global::Module1.VCL_RegisterClasses();
            return result;
        }
        public static Int32 GetOrder(int Instance) {
            var result = global::Module1.TALSpectrum_GetOrder(Instance);
            // The cast converts whatever numeric type the native getter yields into Int32.
            return (Int32)result;
        }
        public static void SetOrder(int Instance, Int32 AValue) {
            // AValue goes through with no range check on this side.
            global::Module1.TALSpectrum_SetOrder(Instance, AValue);
        }
    }
    public class TALSpeexCompressor {
        /// <summary>
        /// Same registration call as TALSpectrum._LoagVCLLibrary_; this class exposes nothing else
        /// here.
        /// </summary>
        public static int _LoagVCLLibrary_() {
            var result = global::Module1.VCL_RegisterClasses();
            return result;
        }
    }
    public class TALSpeexDecompressor {
        /// <summary>
        /// Same registration call; the decompressor has no other wrapper here.
        /// </summary>
        public static int _LoagVCLLibrary_() {
            var result = global::Module1.VCL_RegisterClasses();
            return result;
        }
    }
    public class TALSwitch {
        /// <summary>
        /// Same registration call; no other member is wrapped for the switch.
        /// </summary>
        public static int _LoagVCLLibrary_() {
            var result = global::Module1.VCL_RegisterClasses();
            return result;
        }
    }
    public class TALSystemMixerCollectionItem {
        public static global::Ixvotix.AudioLab.SystemMixerControlCategory GetControlCategory(int Instance) {
            var result = global::Module1.TALSystemMixerCollectionItem_GetControlCategory(Instance);
            // An enum cast in C# does no validation. A native number with no matching
            // SystemMixerControlCategory member still comes back, typed as the enum but holding
            // the raw value.
            return (global::Ixvotix.AudioLab.SystemMixerControlCategory)result;
        }
    }
    public class TALSystemMixerFaderCollectionItem {
        /// <summary>
        /// Value, Max and Min are separate native calls, each read at its own moment. Reading all
        /// three gives no single snapshot of the item.
        /// </summary>
        public static Int32 GetValue(int Instance) {
            var result = global::Module1.TALSystemMixerFaderCollectionItem_GetValue(Instance);
            return (Int32)result;
        }
        public static void SetValue(int Instance, Int32 AValue) {
            // SetValue is not clamped to GetMin..GetMax here. For example, a value of 70000 with a
            // reported Max of 65535 is still passed as 70000.
            global::Module1.TALSystemMixerFaderCollectionItem_SetValue(Instance, AValue);
        }
        public static Int32 GetMax(int Instance) {
            var result = global::Module1.TALSystemMixerFaderCollectionItem_GetMax(Instance);
            return (Int32)result;
        }
        public static Int32 GetMin(int Instance) {
            var result = global::Module1.TALSystemMixerFaderCollectionItem_GetMin(Instance);
            return (Int32)result;
        }
    }
    public class TALSystemMixerListCollectionItem {
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean GetValue(int Instance) {
            // Boolean getters return the native result with no cast, unlike the Int32 getters
            // around them.
            var result = global::Module1.TALSystemMixerListCollectionItem_GetValue(Instance);
            return result;
        }
        public static void SetValue(int Instance, [MarshalAs(UnmanagedType.U1)] Boolean AValue) {
            // The flag is declared as a one-byte boolean for marshalling and passed on unchanged.
            global::Module1.TALSystemMixerListCollectionItem_SetValue(Instance, AValue);
        }
    }
    /// <summary>
    /// Only a getter is given, so a boolean meter item can be read but not set through this
    /// wrapper.
    /// </summary>
    public class TALSystemMixerBooleanMeterCollectionItem {
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean GetValue(int Instance) {
            var result = global::Module1.TALSystemMixerBooleanMeterCollectionItem_GetValue(Instance);
            return result;
        }
    }
    public class TALSystemMixerIntegerMeterCollectionItem {
        /// <summary>
        /// Value, Max and Min are read with three separate native calls; nothing here ties them
        /// together.
        /// </summary>
        public static Int32 GetValue(int Instance) {
            var result = global::Module1.TALSystemMixerIntegerMeterCollectionItem_GetValue(Instance);
            return (Int32)result;
        }
        public static Int32 GetMax(int Instance) {
            var result = global::Module1.TALSystemMixerIntegerMeterCollectionItem_GetMax(Instance);
            return (Int32)result;
        }
        public static Int32 GetMin(int Instance) {
            var result = global::Module1.TALSystemMixerIntegerMeterCollectionItem_GetMin(Instance);
            return (Int32)result;
        }
    }
    public class TALSystemMixerNumberCollectionItem {
        /// <summary>
        /// Number items have a getter and setter but no bounds getters, so no Min or Max is
        /// available through this class.
        /// </summary>
        public static Int32 GetValue(int Instance) {
            var result = global::Module1.TALSystemMixerNumberCollectionItem_GetValue(Instance);
            return (Int32)result;
        }
        public static void SetValue(int Instance, Int32 AValue) {
            global::Module1.TALSystemMixerNumberCollectionItem_SetValue(Instance, AValue);
        }
    }
    public class TALSystemMixerSliderCollectionItem {
        /// <summary>
        /// The slider item mirrors the fader item: an Int32 value with separately read bounds, and
        /// no clamping on SetValue.
        /// </summary>
        public static Int32 GetValue(int Instance) {
            var result = global::Module1.TALSystemMixerSliderCollectionItem_GetValue(Instance);
            return (Int32)result;
        }
        public static void SetValue(int Instance, Int32 AValue) {
            global::Module1.TALSystemMixerSliderCollectionItem_SetValue(Instance, AValue);
        }
        public static Int32 GetMax(int Instance) {
            var result = global::Module1.TALSystemMixerSliderCollectionItem_GetMax(Instance);
            return (Int32)result;
        }
        public static Int32 GetMin(int Instance) {
            var result = global::Module1.TALSystemMixerSliderCollectionItem_GetMin(Instance);
            return (Int32)result;
        }
    }
    public class TALSystemMixerSwitchCollectionItem {
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean GetValue(int Instance) {
            // Switch items read and write a one-byte boolean, as the list items do.
            var result = global::Module1.TALSystemMixerSwitchCollectionItem_GetValue(Instance);
            return result;
        }
        public static void SetValue(int Instance, [MarshalAs(UnmanagedType.U1)] Boolean AValue) {
            global::Module1.TALSystemMixerSwitchCollectionItem_SetValue(Instance, AValue);
        }
    }
    public class TALSystemMixerTimeCollectionItem {
        public static Int32 GetValue(int Instance) {
            // Time items carry a plain Int32 value. No unit conversion happens on this side.
            var result = global::Module1.TALSystemMixerTimeCollectionItem_GetValue(Instance);
            return (Int32)result;
        }
        public static void SetValue(int Instance, Int32 AValue) {
            global::Module1.TALSystemMixerTimeCollectionItem_SetValue(Instance, AValue);
        }
    }
    public class TALSystemMixerCollection {
    }
    public class TALSystemMixerFaderCollection {
        /// <summary>
        /// Index and Value are forwarded as given. Index is not checked against any count here.
        /// </summary>
        public static void SetItem(int Instance, Int32 Index, Int32 Value) {
            global::Module1.TALSystemMixerFaderCollection_SetItem(Instance, Index, Value);
        }
        public static Int32 GetItem(int Instance, Int32 Index) {
            // The Int32 returned is whatever the native getter yields for that index, converted by
            // the cast.
            var result = global::Module1.TALSystemMixerFaderCollection_GetItem(Instance, Index);
            return (Int32)result;
        }
    }
    public class TALSystemMixerListCollection {
        public static void SetItem(int Instance, Int32 Index, Int32 Value) {
            // List collections use the same Index and Value signature as the fader collection and
            // forward it unchanged.
            global::Module1.TALSystemMixerListCollection_SetItem(Instance, Index, Value);
        }
        public static Int32 GetItem(int Instance, Int32 Index) {
            // The result is cast to Int32 the same way as in the other collection getters.
            var result = global::Module1.TALSystemMixerListCollection_GetItem(Instance, Index);
            return (Int32)result;
        }
    }
    public class TALSystemMixerBooleanMeterCollection {
        /// <summary>
        /// Even meter collections, whose items have no setter, expose SetItem here and forward it
        /// unchanged.
        /// </summary>
        public static void SetItem(int Instance, Int32 Index, Int32 Value) {
            global::Module1.TALSystemMixerBooleanMeterCollection_SetItem(Instance, Index, Value);
        }
        public static Int32 GetItem(int Instance, Int32 Index) {
            var result = global::Module1.TALSystemMixerBooleanMeterCollection_GetItem(Instance, Index);
            return (Int32)result;
        }
    }
    public class TALSystemMixerIntegerMeterCollection {
        /// <summary>
        /// The integer meter collection forwards Index and Value exactly as the other collections
        /// do.
        /// </summary>
        public static void SetItem(int Instance, Int32 Index, Int32 Value) {
            global::Module1.TALSystemMixerIntegerMeterCollection_SetItem(Instance, Index, Value);
        }
        public static Int32 GetItem(int Instance, Int32 Index) {
            var result = global::Module1.TALSystemMixerIntegerMeterCollection_GetItem(Instance, Index);
            return (Int32)result;
        }
    }
    public class TALSystemMixerNumberCollection {
        /// <summary>
        /// Number collection access follows the same pass-through pattern, with no index check.
        /// </summary>
        public static void SetItem(int Instance, Int32 Index, Int32 Value) {
            global::Module1.TALSystemMixerNumberCollection_SetItem(Instance, Index, Value);
        }
        public static Int32 GetItem(int Instance, Int32 Index) {
            var result = global::Module1.TALSystemMixerNumberCollection_GetItem(Instance, Index);
            return (Int32)result;
        }
    }
    public class TALSystemMixerSliderCollection {
        /// <summary>
        /// Slider collection access is the same pass-through as the other collections.
        /// </summary>
        public static void SetItem(int Instance, Int32 Index, Int32 Value) {
            global::Module1.TALSystemMixerSliderCollection_SetItem(Instance, Index, Value);
        }
        public static Int32 GetItem(int Instance, Int32 Index) {
            var result = global::Module1.TALSystemMixerSliderCollection_GetItem(Instance, Index);
            return (Int32)result;
        }
    }
    public class TALSystemMixerSwitchCollection {
        /// <summary>
        /// For switch items the collection still exchanges Int32 values, not Booleans.
        /// </summary>
        public static void SetItem(int Instance, Int32 Index, Int32 Value) {
            global::Module1.TALSystemMixerSwitchCollection_SetItem(Instance, Index, Value);
        }
        public static Int32 GetItem(int Instance, Int32 Index) {
            var result = global::Module1.TALSystemMixerSwitchCollection_GetItem(Instance, Index);
            return (Int32)result;
        }
    }
    public class TALSystemMixerTimeCollection {
        /// <summary>
        /// Time collection access is the last of the identical collection wrappers.
        /// </summary>
        public static void SetItem(int Instance, Int32 Index, Int32 Value) {
            global::Module1.TALSystemMixerTimeCollection_SetItem(Instance, Index, Value);
        }
        public static Int32 GetItem(int Instance, Int32 Index) {
            var result = global::Module1.TALSystemMixerTimeCollection_GetItem(Instance, Index);
            return (Int32)result;
        }
    }
    public class TALSystemMixerControl {
        public static Int32 GetIndex(int Instance) {
            // The Int32 cast is applied to whatever the native index getter returns.
            var result = global::Module1.TALSystemMixerControl_GetIndex(Instance);
            return (Int32)result;
        }
        public static unsafe String GetDetailedNameProp(int Instance) {
            Int32 sp0;
            String result;
            String sp4 = null;
            // The native getter returns an Int32 string handle rather than text; the value 0 means
            // no string.
            sp0 = global::Module1.TALSystemMixerControl_GetDetailedNameProp(Instance);
            // A zero handle skips both the copy and the free and yields an empty string, so these
            // string getters never return null.
            if (sp0 != 0) {
                // The text is copied into a managed String before the handle is freed on the next
                // line. Swapping the two lines would read memory that has already been released.
                sp4 = new String(global::Module1.VCL_GetCString(sp0));
                // After this call the handle must not be used again. Only the managed copy in sp4
                // leaves the method.
                global::Module1.VCL_DestroyAnsiString(sp0);
                result = sp4;
            } else
                result = "";
            return result;
        }
        public static unsafe String GetControlTypeName(int Instance) {
            Int32 sp0;
            String result;
            String sp4 = null;
            // This follows the same handle, copy, free sequence as GetDetailedNameProp.
            sp0 = global::Module1.TALSystemMixerControl_GetControlTypeName(Instance);
            if (sp0 != 0) {
                sp4 = new String(global::Module1.VCL_GetCString(sp0));
                global::Module1.VCL_DestroyAnsiString(sp0);
                result = sp4;
            } else
                result = "";
            return result;
        }
        /// <summary>
        /// The cast to SystemMixerControlType is unchecked, like every enum cast in this namespace.
        /// </summary>
        public static global::Ixvotix.AudioLab.SystemMixerControlType GetVC_ControlType(int Instance) {
            var result = global::Module1.TALSystemMixerControl_GetVC_ControlType(Instance);
            return (global::Ixvotix.AudioLab.SystemMixerControlType)result;
        }
        /// <summary>
        /// The connection type is cast to SystemMixerLineType, the same enum used for the line type
        /// below.
        /// </summary>
        public static global::Ixvotix.AudioLab.SystemMixerLineType GetVC_ConnectionType(int Instance) {
            var result = global::Module1.TALSystemMixerControl_GetVC_ConnectionType(Instance);
            return (global::Ixvotix.AudioLab.SystemMixerLineType)result;
        }
        public static global::Ixvotix.AudioLab.SystemMixerLineType GetVC_LineType(int Instance) {
            var result = global::Module1.TALSystemMixerControl_GetVC_LineType(Instance);
            return (global::Ixvotix.AudioLab.SystemMixerLineType)result;
        }
        /// <summary>
        /// The maximum is read in its own native call, apart from GetVC_MinValue.
        /// </summary>
        public static Int32 GetVC_MaxValue(int Instance) {
            var result = global::Module1.TALSystemMixerControl_GetVC_MaxValue(Instance);
            return (Int32)result;
        }
        public static Int32 GetVC_MinValue(int Instance) {
            var result = global::Module1.TALSystemMixerControl_GetVC_MinValue(Instance);
            return (Int32)result;
        }
        public static unsafe String GetVC_ShortName(int Instance) {
            Int32 sp0;
            String result;
            String sp4 = null;
            // The short name uses the handle pattern; a zero handle gives "".
            sp0 = global::Module1.TALSystemMixerControl_GetVC_ShortName(Instance);
            if (sp0 != 0) {
                sp4 = new String(global::Module1.VCL_GetCString(sp0));
                global::Module1.VCL_DestroyAnsiString(sp0);
                result = sp4;
            } else
                result = "";
            return result;
        }
        public static unsafe String GetVC_Name(int Instance) {
            Int32 sp0;
            String result;
            String sp4 = null;
            // The full name uses the same pattern; a zero handle gives "".
            sp0 = global::Module1.TALSystemMixerControl_GetVC_Name(Instance);
            if (sp0 != 0) {
                sp4 = new String(global::Module1.VCL_GetCString(sp0));
                global::Module1.VCL_DestroyAnsiString(sp0);
                result = sp4;
            } else
                result = "";
            return result;
        }
        public static UInt32 GetVC_ControlID(int Instance) {
            var result = global::Module1.TALSystemMixerControl_GetVC_ControlID(Instance);
            // The cast yields UInt32. If the native value is a negative Int32, the default
            // unchecked conversion wraps it; for example, -1 becomes 4294967295.
            return (UInt32)result;
        }
    }
    public class TALSystemMixerCustomControl {
    }
    public class TALSystemMixerFaderControl {
        /// <summary>
        /// The value is forwarded as is; there is no check against GetVC_MinValue or GetVC_MaxValue
        /// here.
        /// </summary>
        public static void SetIntegerValue(int Instance, Int32 AValue) {
            global::Module1.TALSystemMixerFaderControl_SetIntegerValue(Instance, AValue);
        }
        public static Int32 GetIntegerValue(int Instance) {
            var result = global::Module1.TALSystemMixerFaderControl_GetIntegerValue(Instance);
            return (Int32)result;
        }
    }
    public class TALSystemMixerListControl {
        /// <summary>
        /// List controls carry a boolean, marshalled as one byte, rather than an integer.
        /// </summary>
        public static void SetBoolValue(int Instance, [MarshalAs(UnmanagedType.U1)] Boolean AValue) {
            global::Module1.TALSystemMixerListControl_SetBoolValue(Instance, AValue);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean GetBoolValue(int Instance) {
            var result = global::Module1.TALSystemMixerListControl_GetBoolValue(Instance);
            return result;
        }
    }
    public class TALSystemMixerIntegerMeterControl {
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean GetIsUnsigned(int Instance) {
            var result = global::Module1.TALSystemMixerIntegerMeterControl_GetIsUnsigned(Instance);
            return result;
        }
        public static Int32 GetIntegerValue(int Instance) {
            var result = global::Module1.TALSystemMixerIntegerMeterControl_GetIntegerValue(Instance);
            return (Int32)result;
        }
    }
    public class TALSystemMixerBooleanMeterControl {
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean GetBoolValue(int Instance) {
            // Boolean meters expose only a getter, so their state cannot be written through this
            // class.
            var result = global::Module1.TALSystemMixerBooleanMeterControl_GetBoolValue(Instance);
            return result;
        }
    }
    public class TALSystemMixerNumberControl {
        /// <summary>
        /// The number control forwards its Int32 value without bounds checks.
        /// </summary>
        public static void SetIntegerValue(int Instance, Int32 AValue) {
            global::Module1.TALSystemMixerNumberControl_SetIntegerValue(Instance, AValue);
        }
        public static Int32 GetIntegerValue(int Instance) {
            var result = global::Module1.TALSystemMixerNumberControl_GetIntegerValue(Instance);
            return (Int32)result;
        }
    }
    public class TALSystemMixerSliderControl {
        /// <summary>
        /// The slider control forwards its Int32 value, like the fader control.
        /// </summary>
        public static void SetIntegerValue(int Instance, Int32 AValue) {
            global::Module1.TALSystemMixerSliderControl_SetIntegerValue(Instance, AValue);
        }
        public static Int32 GetIntegerValue(int Instance) {
            var result = global::Module1.TALSystemMixerSliderControl_GetIntegerValue(Instance);
            return (Int32)result;
        }
    }
    public class TALSystemMixerSwitchControl {
        /// <summary>
        /// The switch control sets its one-byte boolean value in the same way as the list control.
        /// </summary>
        public static void SetBoolValue(int Instance, [MarshalAs(UnmanagedType.U1)] Boolean AValue) {
            global::Module1.TALSystemMixerSwitchControl_SetBoolValue(Instance, AValue);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean GetBoolValue(int Instance) {
            var result = global::Module1.TALSystemMixerSwitchControl_GetBoolValue(Instance);
            return result;
        }
    }
    public class TALSystemMixerTimeControl {
        /// <summary>
        /// The time control value is a raw Int32 passed unchanged.
        /// </summary>
        public static void SetIntegerValue(int Instance, Int32 AValue) {
            global::Module1.TALSystemMixerTimeControl_SetIntegerValue(Instance, AValue);
        }
        public static Int32 GetIntegerValue(int Instance) {
            var result = global::Module1.TALSystemMixerTimeControl_GetIntegerValue(Instance);
            return (Int32)result;
        }
    }
    public class TALSystemMixerControls {
        public static Int32 GetCount(int Instance) {
            // The count is read fresh on each call; nothing here caches it.
            var result = global::Module1.TALSystemMixerControls_GetCount(Instance);
            return (Int32)result;
        }
        public static void SetItem(int Instance, Int32 Index, Int32 Value) {
            // Index is not checked against GetCount on this side, so staying within the reported
            // range is left to the caller.
            global::Module1.TALSystemMixerControls_SetItem(Instance, Index, Value);
        }
        public static Int32 GetItem(int Instance, Int32 Index) {
            // The Int32 returned is converted by the cast from whatever the native item getter
            // yields.
            var result = global::Module1.TALSystemMixerControls_GetItem(Instance, Index);
            return (Int32)result;
        }
    }
    public class TALSystemMixerConnection {
        public static unsafe String GetVC_ShortName(int Instance) {
            Int32 sp0;
            String result;
            String sp4 = null;
            // The connection's short name follows the handle, copy, free sequence; 0 gives "".
            sp0 = global::Module1.TALSystemMixerConnection_GetVC_ShortName(Instance);
            if (sp0 != 0) {
                sp4 = new String(global::Module1.VCL_GetCString(sp0));
                global::Module1.VCL_DestroyAnsiString(sp0);
                result = sp4;
            } else
                result = "";
            return result;
        }
        public static unsafe String GetVC_Name(int Instance) {
            Int32 sp0;
            String result;
            String sp4 = null;
            // The connection's name follows the same sequence; 0 gives "".
            sp0 = global::Module1.TALSystemMixerConnection_GetVC_Name(Instance);
            if (sp0 != 0) {
                sp4 = new String(global::Module1.VCL_GetCString(sp0));
                global::Module1.VCL_DestroyAnsiString(sp0);
                result = sp4;
            } else
                result = "";
            return result;
        }
        public static Int32 GetVC_Controls(int Instance) {
            // The controls value comes back as a plain Int32 rather than a managed collection.
            var result = global::Module1.TALSystemMixerConnection_GetVC_Controls(Instance);
            return (Int32)result;
        }
    }
    public class TALSystemMixerConnections {
        public static Int32 GetCount(int Instance) {
            // Connections expose a count and an item getter but no SetItem, unlike the controls
            // list.
            var result = global::Module1.TALSystemMixerConnections_GetCount(Instance);
            return (Int32)result;
        }
        public static Int32 GetItem(int Instance, Int32 Index) {
            // Index is forwarded unchecked to the native item getter.
            var result = global::Module1.TALSystemMixerConnections_GetItem(Instance, Index);
            return (Int32)result;
        }
    }
    public class TALSystemMixerLine {
        public static unsafe String GetTypeName(int Instance) {
            Int32 sp0;
            String result;
            String sp4 = null;
            // The type name is copied and freed like the other strings; 0 gives "".
            sp0 = global::Module1.TALSystemMixerLine_GetTypeName(Instance);
            if (sp0 != 0) {
                sp4 = new String(global::Module1.VCL_GetCString(sp0));
                global::Module1.VCL_DestroyAnsiString(sp0);
                result = sp4;
            } else
                result = "";
            return result;
        }
        public static global::Ixvotix.AudioLab.SystemMixerLineType GetVC_LineType(int Instance) {
            // The line type is an unchecked cast to SystemMixerLineType.
            var result = global::Module1.TALSystemMixerLine_GetVC_LineType(Instance);
            return (global::Ixvotix.AudioLab.SystemMixerLineType)result;
        }
        public static Int32 GetVC_Connections(int Instance) {
            // The connections value is returned as a raw Int32.
            var result = global::Module1.TALSystemMixerLine_GetVC_Connections(Instance);
            return (Int32)result;
        }
        public static unsafe String GetVC_ShortName(int Instance) {
            Int32 sp0;
            String result;
            String sp4 = null;
            // The line's short name uses the handle pattern; 0 gives "".
            sp0 = global::Module1.TALSystemMixerLine_GetVC_ShortName(Instance);
            if (sp0 != 0) {
                sp4 = new String(global::Module1.VCL_GetCString(sp0));
                global::Module1.VCL_DestroyAnsiString(sp0);
                result = sp4;
            } else
                result = "";
            return result;
        }
        public static unsafe String GetVC_Name(int Instance) {
            Int32 sp0;
            String result;
            String sp4 = null;
            // The line's name uses the handle pattern; 0 gives "".
            sp0 = global::Module1.TALSystemMixerLine_GetVC_Name(Instance);
            if (sp0 != 0) {
                sp4 = new String(global::Module1.VCL_GetCString(sp0));
                global::Module1.VCL_DestroyAnsiString(sp0);
                result = sp4;
            } else
                result = "";
            return result;
        }
    }
    public class TALSystemMixerLines {
        public static Int32 GetLine(int Instance, Int32 Index) {
            // Index goes to the native getter unchecked; GetCount below reports the size.
            var result = global::Module1.TALSystemMixerLines_GetLine(Instance, Index);
            return (Int32)result;
        }
        public static Int32 GetCount(int Instance) {
            var result = global::Module1.TALSystemMixerLines_GetCount(Instance);
            return (Int32)result;
        }
    }
    public class TALSystemMixerControlGroups {
    }
    public class TALSystemMixerControlPinGroups {
    }
    /// <summary>
    /// The mixer class has the only _LoagVCLLibrary_ among the mixer wrappers; it makes the same
    /// registration call.
    /// </summary>
    public class TALSystemMixer {
        public static int _LoagVCLLibrary_() {
            var result = global::Module1.VCL_RegisterClasses();
            return result;
        }
        public static void SetMixerId(int Instance, Int32 AValue) {
            // The setter and GetVC_MixerID call different native functions. A value written here
            // is seen again only through what GetVC_MixerID returns.
            global::Module1.TALSystemMixer_SetMixerId(Instance, AValue);
        }
        public static unsafe String GetVC_Manufacturer(int Instance) {
            Int32 sp0;
            String result;
            String sp4 = null;
            // The manufacturer is read through the handle pattern; 0 gives "".
            sp0 = global::Module1.TALSystemMixer_GetVC_Manufacturer(Instance);
            if (sp0 != 0) {
                sp4 = new String(global::Module1.VCL_GetCString(sp0));
                global::Module1.VCL_DestroyAnsiString(sp0);
                result = sp4;
            } else
                result = "";
            return result;
        }
        public static unsafe String GetVC_ProductName(int Instance) {
            Int32 sp0;
            String result;
            String sp4 = null;
            // The product name is read through the handle pattern; 0 gives "".
            sp0 = global::Module1.TALSystemMixer_GetVC_ProductName(Instance);
            if (sp0 != 0) {
                sp4 = new String(global::Module1.VCL_GetCString(sp0));
                global::Module1.VCL_DestroyAnsiString(sp0);
                result = sp4;
            } else
                result = "";
            return result;
        }
        public static Int32 GetVC_MixerID(int Instance) {
            var result = global::Module1.TALSystemMixer_GetVC_MixerID(Instance);
            return (Int32)result;
        }
        public static Int32 GetVC_Lines(int Instance) {
            // The lines value comes back as a raw Int32.
            var result = global::Module1.TALSystemMixer_GetVC_Lines(Instance);
            return (Int32)result;
        }
    }
    public class TALVorbisCompressor {
        /// <summary>
        /// The compressor wraps only the shared registration call.
        /// </summary>
        public static int _LoagVCLLibrary_() {
            var result = global::Module1.VCL_RegisterClasses();
            return result;
        }
    }
    public class TALVorbisDecompressor {
        public static int _LoagVCLLibrary_() {
            var result = global::Module1.VCL_RegisterClasses();
            return result;
        }
        public static unsafe String GetComments(int Instance, Int32 Index) {
            Int32 sp0;
            String result;
            String sp4 = null;
            // Index selects one comment. Because a zero handle gives "", an empty comment and an
            // absent one look the same to the caller.
            sp0 = global::Module1.TALVorbisDecompressor_GetComments(Instance, Index);
            if (sp0 != 0) {
                sp4 = new String(global::Module1.VCL_GetCString(sp0));
                global::Module1.VCL_DestroyAnsiString(sp0);
                result = sp4;
            } else
                result = "";
            return result;
        }
        public static Int32 GetCommentCount(int Instance) {
            // The count is read on its own; indices passed to GetComments are not checked against
            // it here.
            var result = global::Module1.TALVorbisDecompressor_GetCommentCount(Instance);
            return (Int32)result;
        }
        public static unsafe String GetVendor(int Instance) {
            Int32 sp0;
            String result;
            String sp4 = null;
            // The vendor string follows the handle, copy, free sequence; 0 gives "".
            sp0 = global::Module1.TALVorbisDecompressor_GetVendor(Instance);
            if (sp0 != 0) {
                sp4 = new String(global::Module1.VCL_GetCString(sp0));
                global::Module1.VCL_DestroyAnsiString(sp0);
                result = sp4;
            } else
                result = "";
            return result;
        }
        public static Int32 GetSampleRate(int Instance) {
            // The sample rate is cast to Int32 with no unit change.
            var result = global::Module1.TALVorbisDecompressor_GetSampleRate(Instance);
            return (Int32)result;
        }
        public static Int32 GetChannelCount(int Instance) {
            // The channel count is cast to Int32 as well.
            var result = global::Module1.TALVorbisDecompressor_GetChannelCount(Instance);
            return (Int32)result;
        }
        public static Int64 VCGetCurrentTime(int Instance) {
            // The current time comes back as Int64, the only 64-bit result in this file, converted
            // by the cast.
            var result = global::Module1.TALVorbisDecompressor_VCGetCurrentTime(Instance);
            return (Int64)result;
        }
    }
    public class TALVUMeter {
        /// <summary>
        /// The VU meter wraps only the shared registration call.
        /// </summary>
        public static int _LoagVCLLibrary_() {
            var result = global::Module1.VCL_RegisterClasses();
            return result;
        }
    }
    public class TALBandFilter {
    }
    public class TALCommonFIRFilter {
    }
}
