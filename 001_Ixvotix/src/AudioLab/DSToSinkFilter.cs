/*
 * Wraps a native TALDSToSinkFilter object as a designer component whose only addition is an
 * OpenWire InputPin that takes audio in. It keeps no settings cache of its own and hands storage
 * work to the base. Construction works the same way as in the source filter: every path goes
 * through _VCL_InitializeDefaults. Dispose unregisters the pin before disposing it.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
	[System.Drawing.ToolboxBitmap(typeof(Ixvotix.AudioLab.DSToSinkFilter))]
	[System.ComponentModel.Description("Sends audio to a DirectShow filter.")]
	public class DSToSinkFilter : Ixvotix.AudioLab.DSBasicFilter
	{
		#region Pins

		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("The Audio Input Pin of the component.")]
		[System.ComponentModel.Browsable(true)]
		public OpenWire.Proxy.SinkPin InputPin
		{
			get { return __m_VCL_InputPin; }
			// Each assignment builds a new SinkPin named "InputPin" around the value and registers
			// it.
			set
			{
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( InputPin );
			}
		}

		#endregion Pins

		#region Construction

		/// <summary>
		/// Registers InputPin before the base registers its pins, and unregistration below follows
		/// the same order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( InputPin );

			base._VCL_RegisterPins();
		}
        
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( InputPin );

			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// This class has no cache to discard, so only the base's is dropped.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{

			base.VCL_DestroyIntStorge();
		}

		public override void MakeVCLInstance(bool FromAddRange)
		{
			// Ignored while m_InUpdate is nonzero, so constructors don't rebuild twice. Outside a
			// constructor it reopens and, unless FromAddRange is true, drops base storage.
			if(m_InUpdate == 0)
			{
				_VCL_InitializeDefaults(false, false);
				if(!FromAddRange)
					VCL_DestroyIntStorge();
			}
		}

		#endregion Construction
    
		/// <summary>
		/// Loads the native library, opens "TALDSToSinkFilter" unless Opened, then creates and
		/// registers InputPin. It always tells the base Opened is true.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			Ixvotix.AudioLab.Native.TALDSToSinkFilter._LoagVCLLibrary_();

			if(!Opened)
				OpenVcl("TALDSToSinkFilter", FormInitSection, (m_FromDesignMode || (m_InUpdate == 0) ));

			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( InputPin );

			base._VCL_InitializeDefaults(FormInitSection, true);
		}

		public DSToSinkFilter(
			System.ComponentModel.IComponent root,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool __unnamed002
		)
		: base (root, FormInitSection, false)
		{
			bool Success = false;
			try
			{
				// m_InUpdate is raised around initialization, so OpenVcl's last argument depends
				// only on m_FromDesignMode.
				++m_InUpdate;
				_VCL_InitializeDefaults(( root != null ), true);
				--m_InUpdate;

				Success = true;
			}
			finally
			{
				if(!Success)
					base.Dispose(true);
			}
		}

		public DSToSinkFilter(
			System.ComponentModel.IComponent root,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool FormInitSection
		)
		: base (root, FormInitSection, false)
		{
			bool Success = false;
			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults(( root != null ), false);
				--m_InUpdate;

				Success = true;
			}
			finally
			{
				if(!Success)
					base.Dispose(true);
			}
		}
    
		public DSToSinkFilter(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool FormInitSection
		)
		: base (FormInitSection)
		{
			bool Success = false;
			try
			{
				// No m_InUpdate raise here, so OpenVcl's last argument is true.
				_VCL_InitializeDefaults(FormInitSection, false);
				Success = true;
			}
			finally
			{
				if(!Success)
					base.Dispose(true);
			}
		}
    
		public DSToSinkFilter(System.ComponentModel.IContainer container)
		: base(container)
		{
			bool Success = false;
			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults((container != null), false);
				--m_InUpdate;

				Success = true;
			}
			finally
			{
				if(!Success)
					base.Dispose(true);
			}
		}

		public DSToSinkFilter(System.ComponentModel.IComponent root) 
		: base(root)
		{
			bool Success = false;
			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults(( root != null ), false);
				--m_InUpdate;

				Success = true;
			}
			finally
			{
				if(!Success)
					base.Dispose(true);
			}
		}

		public DSToSinkFilter(int Dummy) 
		: base(100)
		{
			bool Success = false;
			try
			{
				// Dummy is unused, and with Opened=true no native object is opened by this class.
				_VCL_InitializeDefaults(false, true);

				Success = true;
			}
			finally
			{
				if(!Success)
					base.Dispose(true);
			}
		}

		public DSToSinkFilter() 
		: base(100)
		{
			bool Success = false;
			try
			{
				_VCL_InitializeDefaults(false, false);
				Success = true;
			}
			finally
			{
				if(!Success)
					base.Dispose(true);
			}
		}

		/// <summary>
		/// On the first disposing call, InputPin is unregistered and its wrapper disposed. Base
		/// cleanup runs in finally regardless of errors.
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			if (Disposing) 
			{
				try
				{
					if( !m_IsDisposed )
					{
						OpenWire.Proxy.Pin.OWPinDeleted( InputPin );

						if( __m_VCL_InputPin is System.IDisposable )
							(__m_VCL_InputPin as System.IDisposable).Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}
	}
}
