/*
 * Wraps a native TALDSAudioFilter object as a designable component derived from DSCommonFilter and
 * adds two OpenWire pin lists, InputPins and OutputPins. Each constructor calls
 * _VCL_InitializeDefaults, which loads the native library, opens the native object unless it is
 * marked as already open, creates and registers both pin lists, and then runs base initialization
 * with Opened set. Registration, unregistration and disposal deal with these two lists first and
 * then defer to DSCommonFilter.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description( @"Passes audio trough a DirectShow filter.")]
	[System.Drawing.ToolboxBitmap(typeof( DSAudioFilter))]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.Designer( typeof( Ixvotix.Design.AudioLab.LocalComponentDesigner))]
	public class DSAudioFilter : Ixvotix.AudioLab.DSCommonFilter
	{
		/// <summary>
		/// Content visibility makes the designer serialize the pins held by the list rather than
		/// the list reference.
		/// </summary>
		[System.ComponentModel.Browsable( true)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Category( @"OpenWire")]
		[System.ComponentModel.Description( @"The Audio Input Pins of the filter.")]
		public OpenWire.Proxy.PinListOwner InputPins
		{
			get
			{
				OpenWire.Proxy.PinListOwner RetValue = __m_VCL_InputPins;
				return RetValue;
			}

			set
			{
				// Setting the property builds a new list owner from value under the same name and
				// registers it with OpenWire through the getter.
				__m_VCL_InputPins = new OpenWire.Proxy.PinListOwner( this, "InputPins", value );
				OpenWire.Proxy.Pin.OWPinRegister( InputPins );
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Browsable( true)]
		[System.ComponentModel.Category( @"OpenWire")]
		[System.ComponentModel.Description( @"The output pins of the component.")]
		public OpenWire.Proxy.PinListOwner OutputPins
		{
			get
			{
				OpenWire.Proxy.PinListOwner RetValue = __m_VCL_OutputPins;
				return RetValue;
			}

			set
			{
				__m_VCL_OutputPins = new OpenWire.Proxy.PinListOwner( this, "OutputPins", value );
				OpenWire.Proxy.Pin.OWPinRegister( OutputPins );
			}
		}
		public override void _VCL_RegisterPins()
		{
			// Own pin lists are registered before the base class registers its pins.
			OpenWire.Proxy.Pin.OWPinRegister( InputPins );
			OpenWire.Proxy.Pin.OWPinRegister( OutputPins );
			base._VCL_RegisterPins();
		}
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( InputPins );
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPins );
			base._VCL_UnRegisterPins();
		}
		public override void VCL_DestroyIntStorge()
		{
			// There is no storage of this class's own, so only the base class's storage is
			// destroyed.
			base.VCL_DestroyIntStorge();
		}
		public override void MakeVCLInstance([System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool FromAddRange)
		{
			// While m_InUpdate is nonzero, as it is inside most constructors, this returns
			// immediately.
			if(m_InUpdate != 0)
				return;

			// FromAddRange false passes Opened true and then destroys storage; FromAddRange true
			// opens the native object and keeps storage.
			_VCL_InitializeDefaults( false, FromAddRange == false );
			if(FromAddRange == false)
				VCL_DestroyIntStorge();
		}
		// Methods
		protected void _VCL_InitializeDefaults( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool Opened)
		{
			// The native library is loaded before the native object may be opened.
			Ixvotix.AudioLab.Native.TALDSAudioFilter._LoagVCLLibrary_();

			if(!Opened)
				base.OpenVcl( "TALDSAudioFilter", FormInitSection, ((m_FromDesignMode == false) && (m_InUpdate != 0)) == false );

			// Both pin lists exist and are registered before base initialization runs.
			__m_VCL_InputPins = new OpenWire.Proxy.PinListOwner( this, "InputPins" );
			OpenWire.Proxy.Pin.OWPinRegister( InputPins );
			__m_VCL_OutputPins = new OpenWire.Proxy.PinListOwner( this, "OutputPins");
			OpenWire.Proxy.Pin.OWPinRegister( OutputPins );
			// Opened is passed as true because the native object is open by this point.
			base._VCL_InitializeDefaults( FormInitSection, true );
		}
		public DSAudioFilter( System.ComponentModel.IComponent root, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool Dummy0) : base( root, FormInitSection, false )
		{
			try
			{
				// Raising m_InUpdate makes any MakeVCLInstance call during initialization return
				// at once.
				m_InUpdate ++;
				_VCL_InitializeDefaults( root != null, true);
				m_InUpdate --;
			}
			catch
			{
				// A failure disposes the instance and is then rethrown to the caller.
				Dispose( true);
				throw;
			}
		}
		public DSAudioFilter( System.ComponentModel.IComponent root, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection) : base( root, FormInitSection, false)
		{
			try
			{
				m_InUpdate ++;
				_VCL_InitializeDefaults( root != null, false);
				m_InUpdate --;
			}
			catch
			{
				Dispose( true);
				throw;
			}
		}
		public DSAudioFilter( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection) : base( FormInitSection)
		{
			try
			{
				_VCL_InitializeDefaults( FormInitSection, false);
			}
			catch
			{
				Dispose( true);
				throw;
			}
		}
		public DSAudioFilter( System.ComponentModel.IContainer container) : base( container)
		{
			try
			{
				m_InUpdate ++;
				_VCL_InitializeDefaults( container != null, false);
				m_InUpdate --;
			}
			catch
			{
				Dispose( true);
				throw;
			}
		}
		public DSAudioFilter( System.ComponentModel.IComponent root) : base( root)
		{
			try
			{
				m_InUpdate ++;
				_VCL_InitializeDefaults( root != null, false);
				m_InUpdate --;
			}
			catch
			{
				Dispose( true);
				throw;
			}
		}
		public DSAudioFilter( int Dummy0) : base( 100 )
		{
			try
			{
				// Opened true means initialization skips OpenVcl.
				_VCL_InitializeDefaults( false, true);
			}
			catch
			{
				Dispose( true);
				throw;
			}
		}
		public DSAudioFilter() : base( 100 )
		{
			try
			{
				_VCL_InitializeDefaults( false, false);
			}
			catch
			{
				Dispose( true);
				throw;
			}
		}
		// Fields
		OpenWire.Proxy.PinListOwner __m_VCL_InputPins = null;
		OpenWire.Proxy.PinListOwner __m_VCL_OutputPins = null;
		#region IDisposable Members
		private void Dispose_Components()
		{
			// Returns early if the instance is already disposed, so the lists are not deleted
			// twice.
			if( m_IsDisposed )
				return;

			// The lists are unregistered from OpenWire before their owners are disposed below.
			OpenWire.Proxy.Pin.OWPinDeleted( InputPins );
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPins );
			if( __m_VCL_InputPins != null )
				__m_VCL_InputPins.Dispose();
			
			if( __m_VCL_OutputPins != null )
				__m_VCL_OutputPins.Dispose();
		}

		protected override void Dispose( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if( disposing )
			{
				try
				{
					// The finally block makes base disposal run even if tearing down the pin lists
					// throws.
					Dispose_Components();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
				base.Dispose( false );
		}

		#endregion
	}
}
