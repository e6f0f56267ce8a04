/*
 * Collection item that owns one child SystemMixerControl registered under the name "MixerControl",
 * plus a binary InternalData block. Most constructors build a default child; the copy constructors
 * build it from the other item's MixerControl and take its InternalData, but only when other is
 * non-null. VCLUpdate and the MixerControl setter detach the current child with Remove_VCL_Child
 * and create a new one. Disposal disposes the child before the base class.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

#pragma warning disable 109

namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description("Base user instantiated mixer Control class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class SystemMixerCollectionItem : Vcl.VclCollectionItem
	{
		/// <summary>
		/// Child control wrapper; left unset by the copy constructors when other is null.
		/// </summary>
		SystemMixerControl __m_VCL_MixerControl;
		/// <summary>
		/// The base update runs first, then the old child is detached and replaced by a new default
		/// child, so references to the previous MixerControl no longer belong to this item.
		/// </summary>
		public override void VCLUpdate ()
		{
			base.VCLUpdate ();
			Remove_VCL_Child (__m_VCL_MixerControl);
			__m_VCL_MixerControl = new SystemMixerControl (this, "MixerControl");
		}
		[System.ComponentModel.Browsable (true)]
		[System.ComponentModel.Description("Associated physical control.")]
		[System.ComponentModel.Editor (typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public SystemMixerControl MixerControl
		{
			get
			{
				SystemMixerControl __temp_result = __m_VCL_MixerControl;
				return __temp_result;
			}
			// Passes value to a new SystemMixerControl constructor; the field holds that new
			// object, not value itself.
			set
			{
				Remove_VCL_Child (__m_VCL_MixerControl);
				__m_VCL_MixerControl = new SystemMixerControl (this, "MixerControl", value);
			}
		}
		[System.ComponentModel.Browsable (false)]
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public override Vcl.VclBinaryData InternalData
		{
			// Stores the reference and, when it is not null, calls SetOwner(this) on it; null is
			// accepted and stored.
			set
			{
				fBinaryData = value;
				
				if (fBinaryData != null)
					fBinaryData.SetOwner (this);
				
			}
			get
			{
				Vcl.VclBinaryData __temp_result = fBinaryData;
				return __temp_result;
			}
		}
		/// <summary>
		/// Forwards to the child before the base class, so it relies on the child field being set.
		/// </summary>
		public override void VCL_DestroyIntStorge ()
		{
			__m_VCL_MixerControl.VCL_DestroyIntStorge () ;
			base.VCL_DestroyIntStorge () ;
		}
		public SystemMixerCollectionItem (int handle):base (handle)
		{
			bool __disposeFlag = false;
			try
			{
				__m_VCL_MixerControl = new SystemMixerControl (this, "MixerControl");
				__disposeFlag = true;
			}
			finally
			{
				if (! __disposeFlag)
					base.Dispose (true) ;
			}
		}
		/// <summary>
		/// With a null other neither the child nor InternalData is set here.
		/// </summary>
		public SystemMixerCollectionItem (Vcl.IVclContainer container, int handle, SystemMixerCollectionItem other):base (container, handle, other)
		{
			bool __disposeFlag = false;
			try
			{
				if (other != null)
				{
					__m_VCL_MixerControl = new SystemMixerControl (this, "MixerControl", other.MixerControl);
					InternalData = other.InternalData;
				}
				
				__disposeFlag = true;
			}
			finally
			{
				if (! __disposeFlag)
					base.Dispose (true) ;
			}
		}
		public SystemMixerCollectionItem (Vcl.IVclContainer container, int handle):base (container, handle)
		{
			bool __disposeFlag = false;
			try
			{
				__m_VCL_MixerControl = new SystemMixerControl (this, "MixerControl");
				__disposeFlag = true;
			}
			finally
			{
				if (! __disposeFlag)
					base.Dispose (true) ;
			}
		}
		public SystemMixerCollectionItem (Vcl.IVclContainer container, string property_name, SystemMixerCollectionItem other):base (container, property_name, other)
		{
			bool __disposeFlag = false;
			try
			{
				if (other != null)
				{
					__m_VCL_MixerControl = new SystemMixerControl (this, "MixerControl", other.MixerControl);
					InternalData = other.InternalData;
				}
				
				__disposeFlag = true;
			}
			finally
			{
				if (! __disposeFlag)
					base.Dispose (true) ;
			}
		}
		public SystemMixerCollectionItem (Vcl.IVclContainer container, string property_name):base (container, property_name)
		{
			bool __disposeFlag = false;
			try
			{
				__m_VCL_MixerControl = new SystemMixerControl (this, "MixerControl");
				__disposeFlag = true;
			}
			finally
			{
				if (! __disposeFlag)
					base.Dispose (true) ;
			}
		}
		public SystemMixerCollectionItem (Vcl.IVclContainer container):base (container)
		{
			bool __disposeFlag = false;
			try
			{
				__m_VCL_MixerControl = new SystemMixerControl (this, "MixerControl");
				__disposeFlag = true;
			}
			finally
			{
				if (! __disposeFlag)
					base.Dispose (true) ;
			}
		}
		public SystemMixerCollectionItem ()
		{
			bool __disposeFlag = false;
			try
			{
				__m_VCL_MixerControl = new SystemMixerControl (this, "MixerControl");
				__disposeFlag = true;
			}
			finally
			{
				if (! __disposeFlag)
					base.Dispose (true) ;
			}
		}
		/// <summary>
		/// Skipped once m_IsDisposed is set; disposes the child only if it is disposable.
		/// </summary>
		private
		void __vcl_dispose ()
		{
			if (!m_IsDisposed)
			{
				if (__m_VCL_MixerControl is System.IDisposable)
					(__m_VCL_MixerControl as System.IDisposable).Dispose ();
				
			}
		}
		/// <summary>
		/// With disposing true, base.Dispose(true) runs in finally even if child disposal throws;
		/// with false, only the base class is disposed.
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
