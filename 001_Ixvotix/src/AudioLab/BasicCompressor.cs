/*
 * Base compressor component that owns three OpenWire pins (audio input, compressed output and
 * enable) and an Enabled flag stored in the native object by property name. While no native handle
 * exists, Enabled is kept in a private temporary storage object. VCL_PopulateStorage snapshots the
 * native value into it, and VCL_PopulateFromStorage writes it back once a handle exists and drops
 * the storage. Pins are created and registered in _VCL_InitializeDefaults and unregistered and
 * disposed in __Destroy. The register overrides register or delete them as a group.
 */
using System;
using Vcl;
using OpenWire;
using System.ComponentModel;
using Ixvotix.Design.AudioLab;
using System.Drawing.Design;
using Proxy = OpenWire.Proxy;

namespace Ixvotix.AudioLab
{
	[Description("Basic abstract class for Audio Compressors.")]
	[ToolboxItem(false)]
	public class BasicCompressor : VclComponent
	{
		Proxy.SinkPin __m_VCL_InputPin;
		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "The Audio Input Pin of the compressor." )]
		public Proxy.SinkPin InputPin {  get { return __m_VCL_InputPin; } set { __m_VCL_InputPin = new Proxy.SinkPin( this, "InputPin", value ); Proxy.Pin.OWPinRegister( InputPin ); } }

		Proxy.SourcePin __m_VCL_OutputPin;
		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "The compressed data Output Pin of the compressor." )]
		public Proxy.SourcePin OutputPin {  get { return __m_VCL_OutputPin; } set { __m_VCL_OutputPin = new Proxy.SourcePin( this, "OutputPin", value ); Proxy.Pin.OWPinRegister( OutputPin ); } }

		Proxy.SinkPin __m_VCL_EnablePin;
		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("The enable pin of the component.")]
		public Proxy.SinkPin EnablePin { get { return __m_VCL_EnablePin; } set { __m_VCL_EnablePin = new Proxy.SinkPin( this, "EnablePin", value ); Proxy.Pin.OWPinRegister( EnablePin); } }

		[Browsable(true)]
		[DefaultValue( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "Enables/Disables the compressor." )]
		[Editor(typeof(LocalPropertyEditor), typeof(UITypeEditor))]
		public bool Enabled
		{
			// Sources are checked in order: an assigned stored value, then the native integer
			// property (any non-zero is true), then true, matching the DefaultValue attribute.
			get
			{
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
					return __VCL_TMP_Storage__.Enabled.Get();

				if( Get_Own_Handle() != 0 )
					return ((Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Enabled" ) != 0));

				return true;
			}

			// Storage is created only when there is no native handle. Once storage exists it
			// receives the value even if a handle has appeared; only without storage is the value
			// written to the native property as 1 or 0.
			set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Enabled.Set( value );

				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Enabled", ( value ? ( 1 ) : ( 0 ) ) );
			}
		}

		/// <summary>
		/// Registers all three pins before the base class registers its own.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			Proxy.Pin.OWPinRegister( InputPin );
			Proxy.Pin.OWPinRegister( OutputPin );
			Proxy.Pin.OWPinRegister( EnablePin );

			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Mirrors _VCL_RegisterPins: deletes the same three pins, then defers to base.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			Proxy.Pin.OWPinDeleted( InputPin );
			Proxy.Pin.OWPinDeleted( OutputPin );
			Proxy.Pin.OWPinDeleted( EnablePin );

			base._VCL_UnRegisterPins();
		}

        /// <summary>
        /// Non-null only while Enabled is held outside the native object; Get_Has_Storage reports
        /// exactly this.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		private class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// Tracks whether Enabled was set, so unset values fall through to the native property
			/// or the default.
			/// </summary>
			public VclTmpStorage<bool> Enabled;
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Discards stored values without applying them to the native object, then lets the base
		/// clear its own.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			if( __VCL_TMP_Storage__ != null )
			{
				IDisposable LDisposable = __VCL_TMP_Storage__ as IDisposable;
				if( LDisposable != null )
					LDisposable.Dispose();

				__VCL_TMP_Storage__ = null;
			}

			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Leaves existing storage untouched. New storage captures Enabled only when a handle
		/// exists and is assigned to the field after the capture, so the getter reads the native
		/// property.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ LStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != 0 )
				{
					LStorage.Enabled.Set( Enabled );
				}

				__VCL_TMP_Storage__ = LStorage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Runs only with both a handle and storage. The field is cleared before Enabled is
		/// assigned because the setter would otherwise write back into storage instead of the
		/// native property. Unset values are not applied.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			if( ( Get_Own_Handle() != 0 ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ LStorage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;

				if( LStorage.Enabled.IsAssigned() )
					Enabled = LStorage.Enabled.Get();

				IDisposable LDisposable = LStorage as IDisposable;
				if( LDisposable != null )
					LDisposable.Dispose();
			}

			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Always builds fresh pins named after their properties, replacing any held in the fields,
		/// registers each at once, then calls the base with Opened as true.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
					__m_VCL_InputPin = new Proxy.SinkPin( this, "InputPin" );
					Proxy.Pin.OWPinRegister( InputPin );
					__m_VCL_OutputPin = new Proxy.SourcePin( this, "OutputPin" );
					Proxy.Pin.OWPinRegister( OutputPin );
					__m_VCL_EnablePin = new Proxy.SinkPin( this, "EnablePin" );
					Proxy.Pin.OWPinRegister( EnablePin );

			base._VCL_InitializeDefaults(FormInitSection, true);
        }

		/// <summary>
		/// Constructors share one guard: a failure inside initialization disposes the base and
		/// rethrows. The overloads given a root or container raise m_InUpdate around the call;
		/// those taking an int or a third bool pass Opened as true.
		/// </summary>
		public BasicCompressor( System.ComponentModel.IComponent root, bool FormInitSection, bool __unnamed002 ) : base( root, FormInitSection, false )
		{
			bool LConstructSucceeded = false;
			try
			{
				m_InUpdate++;
				
				_VCL_InitializeDefaults( (root != null), true );
				m_InUpdate--;
				LConstructSucceeded = true;
			}
			finally
			{
				if( ! LConstructSucceeded )
					base.Dispose( true );
			}
		}

		public BasicCompressor( System.ComponentModel.IComponent root, bool FormInitSection ) : base( root, FormInitSection, false )
		{
			bool LConstructSucceeded = false;
			try
			{
				m_InUpdate++;
				
				_VCL_InitializeDefaults( (root != null), false );
				m_InUpdate--;
				LConstructSucceeded = true;
			}
			finally
			{
				if( ! LConstructSucceeded )
					base.Dispose( true );
			}
		}

		public BasicCompressor( bool FormInitSection ) : base( FormInitSection )
		{
			bool LConstructSucceeded = false;
			try
			{
				_VCL_InitializeDefaults( FormInitSection, false );
				LConstructSucceeded = true;
			}
			finally
			{
				if( ! LConstructSucceeded )
					base.Dispose( true );
			}
		}

		public BasicCompressor( System.ComponentModel.IContainer container ) : base( container )
		{
			bool LConstructSucceeded = false;
			try
			{
				m_InUpdate++;
				
				_VCL_InitializeDefaults( (container != null), false );
				m_InUpdate--;
				LConstructSucceeded = true;
			}
			finally
			{
				if( ! LConstructSucceeded )
					base.Dispose( true );
			}
		}
		
		public BasicCompressor( System.ComponentModel.IComponent root ) : base( root )
		{
			bool LConstructSucceeded = false;
			try
			{
				m_InUpdate++;
				
				_VCL_InitializeDefaults( (root != null), false );
				m_InUpdate--;
				LConstructSucceeded = true;
			}
			finally
			{
				if( ! LConstructSucceeded )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// The int argument is not used; the base always receives 100.
		/// </summary>
		public BasicCompressor( int __unnamed001 ) : base( 100 )
		{
			bool LConstructSucceeded = false;
			try
			{
				_VCL_InitializeDefaults( false, true );
				LConstructSucceeded = true;
			}
			finally
			{
				if( ! LConstructSucceeded )
					base.Dispose( true );
			}
		}

		public BasicCompressor() : base( 100 )
		{
			bool LConstructSucceeded = false;
			try
			{
				_VCL_InitializeDefaults( false, false );
				LConstructSucceeded = true;
			}
			finally
			{
				if( ! LConstructSucceeded )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Skipped once disposed. Disposes storage if it supports IDisposable, then deletes every
		/// pin from registration before disposing each one.
		/// </summary>
		void __Destroy()
		{
			if( m_IsDisposed )
				return;

			if( __VCL_TMP_Storage__ != null )
			{
				IDisposable LDisposable = __VCL_TMP_Storage__ as IDisposable;
				if( LDisposable != null )
					LDisposable.Dispose();
			}

					OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
					OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
					OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
					IDisposable 
					LObject_InputPin = __m_VCL_InputPin as IDisposable;
					if( LObject_InputPin != null )
						LObject_InputPin.Dispose();
					IDisposable 
					LObject_OutputPin = __m_VCL_OutputPin as IDisposable;
					if( LObject_OutputPin != null )
						LObject_OutputPin.Dispose();
					IDisposable 
					LObject_EnablePin = __m_VCL_EnablePin as IDisposable;
					if( LObject_EnablePin != null )
						LObject_EnablePin.Dispose();
		}

		/// <summary>
		/// With disposing true, storage and pins are torn down, and base.Dispose(true) sits in
		/// finally so the base is released even if that fails.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				try
				{
					__Destroy();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose( false );
			}
		}
	}
}
