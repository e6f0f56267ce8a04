/*
 * Holds the integer value of a system mixer time control. The value is kept in private temporary
 * storage while buffered, or else in the native control reached through TALSystemMixerTimeControl
 * integer calls on the handle. VCL_PopulateStorage snapshots the native value into new storage,
 * and VCL_PopulateFromStorage writes an assigned value back and then discards the storage. Value
 * prefers storage, then the handle, and falls back to 0. The constructors that copy from another
 * control run the other value through AssignFrom and the Value setter, so the copy lands wherever
 * this control currently keeps its value.
 */
using System;
using System.ComponentModel;

namespace Ixvotix.AudioLab
{
    [Description("Time Control class for mixer controls available on the system.")]
    [ToolboxItem(false)]
    public class SystemMixerTimeControl : SystemMixerControl
    {
        /// <summary>
        /// Present only while buffering; Get_Has_Storage reports it, and every Value access
        /// branches on it.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            // Builds storage only when none exists, so a second call keeps an already buffered
            // value.
            if (__VCL_TMP_Storage__ == null)
            {
                __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
                // The current native value, when a handle exists, is copied before the storage is
                // installed.
                int handle = Get_Own_Handle();
                if (handle != 0)
                    storage.Value.Set(Ixvotix.AudioLab.Native.TALSystemMixerTimeControl.GetIntegerValue(handle));
                __VCL_TMP_Storage__ = storage;
            }

            // The base call runs after the storage is installed.
            base.VCL_PopulateStorage(InvalidateHandle);
        }

        public override void VCL_PopulateFromStorage()
        {
            // If there is no handle or no storage, nothing is written and the storage, if any, is
            // kept.
            if (Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null)
            {
                __T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
                // An unassigned slot leaves the native value as it was.
                if (storage.Value.IsAssigned())
                    Ixvotix.AudioLab.Native.TALSystemMixerTimeControl.SetIntegerValue(Get_Own_Handle(), storage.Value.Get());
                // Once cleared, Value reads and writes go directly through the handle.
                __VCL_TMP_Storage__ = null;
                (storage as IDisposable)?.Dispose();
            }

            base.VCL_PopulateFromStorage();
        }

        [Description("Current value of the time.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int Value
        {
            get
            {
                // With neither storage nor a handle, the getter returns 0.
                if (__VCL_TMP_Storage__ != null)
                    return __VCL_TMP_Storage__.Value.Get();

                if (Get_Own_Handle() != 0)
                    return Ixvotix.AudioLab.Native.TALSystemMixerTimeControl.GetIntegerValue(Get_Own_Handle());

                return 0;
            }
            set
            {
                // With no handle and no storage, a set creates storage so the value is kept until
                // a handle exists.
                if (Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null)
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if (__VCL_TMP_Storage__ != null)
                    __VCL_TMP_Storage__.Value.Set(value);
                else
                    Ixvotix.AudioLab.Native.TALSystemMixerTimeControl.SetIntegerValue(Get_Own_Handle(), value);
            }
        }

        /// <summary>
        /// Drops the storage without writing it to the handle, so a buffered value is lost.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            if (__VCL_TMP_Storage__ != null)
            {
                (__VCL_TMP_Storage__ as IDisposable)?.Dispose();
                __VCL_TMP_Storage__ = null;
            }

            base.VCL_DestroyIntStorge();
        }

        /// <summary>
        /// No storage is created, so Value works directly on a non-zero handle.
        /// </summary>
        public SystemMixerTimeControl(int handle)
            : base(handle)
        {
        }

        public SystemMixerTimeControl(Vcl.IVclContainer container, int handle, SystemMixerTimeControl other)
            : base(container, handle, other)
        {
            // Storage is made before AssignFrom, so the copied value is buffered when the
            // container buffers.
            if (container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            AssignFrom(other);
        }

        public SystemMixerTimeControl(Vcl.IVclContainer container, int handle)
            : base(container, handle)
        {
            if (container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        }

        public SystemMixerTimeControl(Vcl.IVclContainer container, string property_name, SystemMixerTimeControl other)
            : base(container, property_name, other)
        {
            if (container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            AssignFrom(other);
        }

        public SystemMixerTimeControl(Vcl.IVclContainer container, string property_name)
            : base(container, property_name)
        {
            if (container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        }

        public SystemMixerTimeControl(Vcl.IVclContainer container)
            : base(container)
        {
            if (container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        }

        /// <summary>
        /// Always buffered, since no handle exists yet.
        /// </summary>
        public SystemMixerTimeControl()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        }

        /// <summary>
        /// Takes other's stored value only if it is assigned. Otherwise it takes other's live value
        /// only when other has a handle, and a control with neither gives nothing.
        /// </summary>
        private void AssignFrom(SystemMixerTimeControl other)
        {
            if (other == null)
                return;

            if (other.__VCL_TMP_Storage__ != null)
            {
                if (other.__VCL_TMP_Storage__.Value.IsAssigned())
                    Value = other.__VCL_TMP_Storage__.Value.Get();

                return;
            }

            if (!other.Get_Has_Storage() && other.Get_Own_Handle() == 0)
                return;

            Value = other.Value;
        }

        private void ReleaseStorage()
        {
            // Skips releasing once marked disposed; the as-cast is null unless the storage type
            // implements IDisposable.
            if (m_IsDisposed)
                return;

            (__VCL_TMP_Storage__ as IDisposable)?.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally makes sure base.Dispose(true) runs even if releasing storage throws;
                // the finalizer path skips storage.
                try
                {
                    ReleaseStorage();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<int> Value;
        }
    }
}
