/*
 * Wraps the native "TALSwitch" component as a .NET component with three OpenWire pins (audio
 * input, audio output, enable) and two boolean properties, Enabled and ResetOnEnable. While the
 * component has no native handle (Get_Own_Handle() is 0), property writes go into a private
 * temporary storage object; once a handle exists, they go to native integer properties instead.
 * VCL_PopulateStorage copies native values into that storage, and VCL_PopulateFromStorage writes
 * them back and drops the storage. Every constructor runs _VCL_InitializeDefaults, which loads the
 * native library, opens the native instance unless told it is already open, and creates and
 * registers the pins. Dispose deletes the pins and disposes them before the base class is
 * disposed.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Vcl;

#pragma warning disable 109

namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description("Enables or disables the audio to go trough.")]
	[System.Drawing.ToolboxBitmap(typeof(Switch))]
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
	[System.ComponentModel.ToolboxItem(true)]
	public class Switch : Vcl.VclComponent
	{
		/// <summary>
		/// Pin wrappers, replaced whenever _VCL_InitializeDefaults or the matching property setter
		/// runs.
		/// </summary>
		OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		OpenWire.Proxy.SinkPin __m_VCL_EnabledPin;
		/// <summary>
		/// Holds property values written while no native handle exists; each slot remembers whether
		/// it was assigned.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Enabled;
			public Vcl.VclTmpStorage<bool> ResetOnEnable;
		};
		/// <summary>
		/// Null means the properties are read from and written to the native object directly.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		[return: MarshalAs (UnmanagedType.U1)]
		public override bool Get_Has_Storage ()
		{
			// True while property values are pending in the managed storage rather than in the
			// native object.
			bool __temp_result = (__VCL_TMP_Storage__ != null);
			return __temp_result;
		}
		public override void VCL_PopulateStorage ([MarshalAs (UnmanagedType.U1)] bool InvalidateHandle)
		{
			// An existing storage is kept as it is, so values already pending are not overwritten
			// by native ones.
			if (__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ __temp_storage__ = new __T_VCL_TMP_STORAGE__ () ;
				// With no handle the slots stay unassigned, so a later VCL_PopulateFromStorage
				// skips them.
				if (this.Get_Own_Handle () != 0)
				{
					__temp_storage__.Enabled.Set (Enabled);
					__temp_storage__.ResetOnEnable.Set (ResetOnEnable);
				}
				__VCL_TMP_Storage__ = __temp_storage__;
			}
			base.VCL_PopulateStorage (InvalidateHandle);
		}
		public override void VCL_PopulateFromStorage ()
		{
			// Restoring needs both a native handle to write to and pending storage.
			if ((this.Get_Own_Handle () != 0) && (__VCL_TMP_Storage__ != null))
			{
				__T_VCL_TMP_STORAGE__ __temp_storage__ = __VCL_TMP_Storage__ ;
				// The field is cleared before the assignments below so the property setters see no
				// storage and forward to the native object instead of writing back into the
				// storage.
				__VCL_TMP_Storage__ = null;
				
				// Only assigned slots are restored, so a property never set keeps its native
				// value.
				if (__temp_storage__.Enabled.IsAssigned ())
					Enabled = __temp_storage__.Enabled.Get ();
				if (__temp_storage__.ResetOnEnable.IsAssigned ())
					ResetOnEnable = __temp_storage__.ResetOnEnable.Get ();
				
				
				if (__temp_storage__ is System.IDisposable)
					(__temp_storage__ as System.IDisposable).Dispose ();
			}
			// The base class restores its own state after this class's properties.
			base.VCL_PopulateFromStorage ();
		}
		[System.ComponentModel.Browsable (true)]
		[System.ComponentModel.Description("The Audio Input Pin of the switch.")]
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Category ("OpenWire")]
		public OpenWire.Proxy.SinkPin InputPin
		{
			set
			{
				// A new pin is built from value and registered; the previous pin object in the
				// field is simply replaced.
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin (this, "InputPin", value);
				OpenWire.Proxy.Pin.OWPinRegister (this.InputPin) ;
			}
			get
			{
				OpenWire.Proxy.SinkPin __temp_result = __m_VCL_InputPin;
				return __temp_result;
			}
		}
		[System.ComponentModel.Browsable (true)]
		[System.ComponentModel.Description("The Audio Output Pin of the switch.")]
		[System.ComponentModel.Category ("OpenWire")]
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.SourcePin OutputPin
		{
			set
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin (this, "OutputPin", value);
				OpenWire.Proxy.Pin.OWPinRegister (this.OutputPin) ;
			}
			get
			{
				OpenWire.Proxy.SourcePin __temp_result = __m_VCL_OutputPin;
				return __temp_result;
			}
		}
		[System.ComponentModel.Browsable (true)]
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Category ("OpenWire")]
		[System.ComponentModel.Description("The enable pin of the component.")]
		public OpenWire.Proxy.SinkPin EnabledPin
		{
			set
			{
				__m_VCL_EnabledPin = new OpenWire.Proxy.SinkPin (this, "EnabledPin", value);
				OpenWire.Proxy.Pin.OWPinRegister (this.EnabledPin) ;
			}
			get
			{
				OpenWire.Proxy.SinkPin __temp_result = __m_VCL_EnabledPin;
				return __temp_result;
			}
		}
		[System.ComponentModel.Browsable (true)]
		[System.ComponentModel.Editor (typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Enables the audio to go trough.")]
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public bool Enabled
		{
			[param: MarshalAs (UnmanagedType.U1)]
			set
			{
				// The first write without a handle creates the storage, so the value survives
				// until VCL_PopulateFromStorage runs.
				if ((this.Get_Own_Handle () == 0) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__ () ;
				
				// The native side stores the flag as an integer, 1 for true and 0 for false.
				if (__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.Enabled.Set (value);
				else
					Vcl.Native.Access.VCL_SetIntegerProperty (this.Get_VCL_Handle (), "Enabled", value ? 1 : 0);
			}
			[return: MarshalAs (UnmanagedType.U1)]
			get
			{
				bool __temp_result;
				// Order of precedence: an assigned storage slot, then the native property (any
				// non-zero value is true), then true, which matches DefaultValue(true). For
				// example, if storage exists but Enabled was never set and a handle exists, the
				// native value is read.
				if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned())
					__temp_result = __VCL_TMP_Storage__.Enabled.Get ();
				else
				if (this.Get_Own_Handle () != 0)
				__temp_result = Vcl.Native.Access.VCL_GetIntegerProperty (this.Get_VCL_Handle (), "Enabled") != 0;
				else
				__temp_result = true;
				return __temp_result;
			}
		}
		[System.ComponentModel.Description("Send a Stop/Start command when enabled.")]
		[System.ComponentModel.Editor (typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Browsable (true)]
		public bool ResetOnEnable
		{
			[param: MarshalAs (UnmanagedType.U1)]
			set
			{
				if ((this.Get_Own_Handle () == 0) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__ () ;
				
				if (__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.ResetOnEnable.Set (value);
				else
					Vcl.Native.Access.VCL_SetIntegerProperty (this.Get_VCL_Handle (), "ResetOnEnable", value ? 1 : 0);
			}
			[return: MarshalAs (UnmanagedType.U1)]
			get
			{
				bool __temp_result;
				// When storage exists its slot is returned; otherwise the native value is read, or
				// false when there is no handle.
				if (__VCL_TMP_Storage__ != null)
					__temp_result = __VCL_TMP_Storage__.ResetOnEnable.Get ();
				else
				if (this.Get_Own_Handle () != 0)
				__temp_result = Vcl.Native.Access.VCL_GetIntegerProperty (this.Get_VCL_Handle (), "ResetOnEnable") != 0;
				else
				__temp_result = false;
				return __temp_result;
			}
		}
		/// <summary>
		/// Re-registers all three pins with OpenWire before the base class registers its own.
		/// </summary>
		public override void _VCL_RegisterPins ()
		{
			OpenWire.Proxy.Pin.OWPinRegister (this.InputPin) ;
			OpenWire.Proxy.Pin.OWPinRegister (this.OutputPin) ;
			OpenWire.Proxy.Pin.OWPinRegister (this.EnabledPin) ;
			base._VCL_RegisterPins () ;
		}
		public override void _VCL_UnRegisterPins ()
		{
			OpenWire.Proxy.Pin.OWPinDeleted (this.InputPin) ;
			OpenWire.Proxy.Pin.OWPinDeleted (this.OutputPin) ;
			OpenWire.Proxy.Pin.OWPinDeleted (this.EnabledPin) ;
			base._VCL_UnRegisterPins () ;
			
		}
		/// <summary>
		/// After this, the Enabled and ResetOnEnable setters create storage again when there is no
		/// handle and otherwise write straight to the native object.
		/// </summary>
		public override void VCL_DestroyIntStorge ()
		{
			if (__VCL_TMP_Storage__ != null)
			{
				if (__VCL_TMP_Storage__ is System.IDisposable)
					(__VCL_TMP_Storage__ as System.IDisposable).Dispose ();
				
				__VCL_TMP_Storage__ = null;
			}
			base.VCL_DestroyIntStorge ();
		}
		/// <summary>
		/// Does nothing while an update is in progress (m_InUpdate non-zero); unless called from
		/// AddRange, pending storage values are discarded rather than applied.
		/// </summary>
		public override void MakeVCLInstance ([MarshalAs (UnmanagedType.U1)] bool FromAddRange)
		{
			if (m_InUpdate == 0)
			{
				_VCL_InitializeDefaults (false, false);
				if (!FromAddRange)
					VCL_DestroyIntStorge ();
			}
		}
		/// <summary>
		/// FormInitSection is passed on to OpenVcl and the base class; Opened true skips opening
		/// the native instance here.
		/// </summary>
		protected void _VCL_InitializeDefaults ([MarshalAs (UnmanagedType.U1)] bool FormInitSection, [MarshalAs (UnmanagedType.U1)] bool Opened)
		{
			Ixvotix.AudioLab.Native.TALSwitch._LoagVCLLibrary_ () ;
			
			if (!Opened)
			{
				// The last argument is false only outside design mode during an update; for
				// example, the Switch(root, FormInitSection) constructor raises m_InUpdate to at
				// least 1, so at run time it passes false.
				OpenVcl ("TALSwitch", FormInitSection, ((!m_FromDesignMode) && (m_InUpdate != 0)) ? false : true);
			}
			
			// Pins are created fresh on each call, replacing any earlier pin objects.
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin (this, "InputPin");
			OpenWire.Proxy.Pin.OWPinRegister (this.InputPin) ;
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin (this, "OutputPin");
			OpenWire.Proxy.Pin.OWPinRegister (this.OutputPin) ;
			__m_VCL_EnabledPin = new OpenWire.Proxy.SinkPin (this, "EnabledPin");
			OpenWire.Proxy.Pin.OWPinRegister (this.EnabledPin) ;
			// Passes Opened as true, since the native instance is open by now or was already open.
			base._VCL_InitializeDefaults (FormInitSection, true) ;
			
		}
		/// <summary>
		/// Unlike the two-argument form, this constructor passes Opened as true, so OpenVcl is not
		/// called.
		/// </summary>
		public Switch (System.ComponentModel.IComponent root, [MarshalAs (UnmanagedType.U1)] bool FormInitSection, [MarshalAs (UnmanagedType.U1)] bool unused): base (root, FormInitSection, false)
		{
			// If initialisation throws, the flag stays false and the finally block disposes the
			// base before the exception propagates.
			bool __disposeFlag = false;
			try
			{
				// m_InUpdate is raised around initialisation, which affects the OpenVcl argument
				// and makes MakeVCLInstance a no-op meanwhile.
				m_InUpdate++;
				_VCL_InitializeDefaults (root != null, true);
				m_InUpdate--;
				__disposeFlag = true;
			}
			finally
			{
				if (! __disposeFlag)
					base.Dispose (true) ;
			}
		}
		public Switch (System.ComponentModel.IComponent root, [MarshalAs (UnmanagedType.U1)] bool FormInitSection): base (root, FormInitSection, false)
		{
			bool __disposeFlag = false;
			try
			{
				m_InUpdate++;
				_VCL_InitializeDefaults (root != null, false);
				m_InUpdate--;
				__disposeFlag = true;
			}
			finally
			{
				if (! __disposeFlag)
					base.Dispose (true) ;
			}
		}
		/// <summary>
		/// No update counter here, so OpenVcl receives true unless m_InUpdate was already non-zero.
		/// </summary>
		public Switch ([MarshalAs (UnmanagedType.U1)] bool FormInitSection): base (FormInitSection)
		{
			bool __disposeFlag = false;
			try
			{
				_VCL_InitializeDefaults (FormInitSection, false);
				__disposeFlag = true;
			}
			finally
			{
				if (! __disposeFlag)
					base.Dispose (true) ;
			}
		}
		public Switch (System.ComponentModel.IContainer container): base (container)
		{
			bool __disposeFlag = false;
			try
			{
				m_InUpdate++;
				_VCL_InitializeDefaults (container != null, false);
				m_InUpdate--;
				__disposeFlag = true;
			}
			finally
			{
				if (! __disposeFlag)
					base.Dispose (true) ;
			}
		}
		public Switch (System.ComponentModel.IComponent root): base (root)
		{
			bool __disposeFlag = false;
			try
			{
				m_InUpdate++;
				_VCL_InitializeDefaults (root != null, false);
				m_InUpdate--;
				__disposeFlag = true;
			}
			finally
			{
				if (! __disposeFlag)
					base.Dispose (true) ;
			}
		}
		/// <summary>
		/// Calls base(100) and passes Opened as true, so no native instance is opened by this
		/// class.
		/// </summary>
		public Switch (int unused): base (100)
		{
			bool __disposeFlag = false;
			try
			{
				_VCL_InitializeDefaults (false, true);
				__disposeFlag = true;
			}
			finally
			{
				if (! __disposeFlag)
					base.Dispose (true) ;
			}
		}
		public Switch (): base (100)
		{
			bool __disposeFlag = false;
			try
			{
				_VCL_InitializeDefaults (false, false);
				__disposeFlag = true;
			}
			finally
			{
				if (! __disposeFlag)
					base.Dispose (true) ;
			}
		}
		/// <summary>
		/// Does nothing once m_IsDisposed is set; otherwise it disposes the storage if it is
		/// disposable, deletes the three pins from OpenWire, then disposes each pin object that is
		/// disposable.
		/// </summary>
		private
		void __vcl_dispose ()
		{
			if (!m_IsDisposed)
			{
				if (__VCL_TMP_Storage__ != null)
				if (__VCL_TMP_Storage__ is System.IDisposable)
					((System.IDisposable)__VCL_TMP_Storage__ as System.IDisposable).Dispose ();
				
				OpenWire.Proxy.Pin.OWPinDeleted (this.InputPin) ;
				OpenWire.Proxy.Pin.OWPinDeleted (this.OutputPin) ;
				OpenWire.Proxy.Pin.OWPinDeleted (this.EnabledPin) ;
				if (__m_VCL_InputPin is System.IDisposable)
					((System.IDisposable)__m_VCL_InputPin as System.IDisposable).Dispose ();
				
				if (__m_VCL_OutputPin is System.IDisposable)
					((System.IDisposable)__m_VCL_OutputPin as System.IDisposable).Dispose ();
				
				if (__m_VCL_EnabledPin is System.IDisposable)
					((System.IDisposable)__m_VCL_EnabledPin as System.IDisposable).Dispose ();
				
			}
		}
		/// <summary>
		/// With disposing true, base.Dispose(true) runs in finally so the base cleanup happens even
		/// if pin cleanup throws; with false, only the base class is disposed.
		/// </summary>
		protected override void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					__vcl_dispose ();
				}
				finally
				{
					base.Dispose (true);
				}
			}
			else
				base.Dispose (disposing);
		}
	}
}
#pragma warning restore 109
