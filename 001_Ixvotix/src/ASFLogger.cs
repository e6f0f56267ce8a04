/*
 * Exposes the native TALASFLogger recorder as a designer component with two OpenWire sink pins,
 * InputPin and FileNamePin. Construction goes through _VCL_InitializeDefaults. It loads the native
 * library, opens the native object unless told it is already open, creates and registers both
 * pins, then defers to WMFBaseLogger. A constructor that throws disposes the partial object, and
 * Dispose(true) unregisters and disposes both pins before the base cleanup.
 */
using System;
using Vcl;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix
{
	namespace AudioLab
	{
		[System.ComponentModel.Description("Records the audio to WMA or ASF file.")]
		[System.ComponentModel.ToolboxItem(true)]
		[System.Drawing.ToolboxBitmap(typeof(Ixvotix.AudioLab.ASFLogger) )]
		[System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner) )]
		[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
		public class ASFLogger : Ixvotix.AudioLab.WMFBaseLogger
		{
			/// <summary>
			/// Assigning wraps the value in a new SinkPin named "InputPin" and registers that
			/// wrapper. FileNamePin's setter does the same under its own name.
			/// </summary>
			[System.ComponentModel.Description("The Audio Input Pin of the component.")]
			[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.Category("OpenWire")]
			public OpenWire.Proxy.SinkPin InputPin
			{
				get{ return __m_VCL_InputPin; }
				set{ __m_VCL_InputPin = new SinkPin( this, "InputPin", value ); SinkPin.OWPinRegister( InputPin );  }
			}

			[System.ComponentModel.Description("The File Name pin of the Logger.")]
			[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.Category("OpenWire")]
			public OpenWire.Proxy.SinkPin FileNamePin
			{
				get{ return __m_VCL_FileNamePin; }
				set{ __m_VCL_FileNamePin = new SinkPin( this, "FileNamePin", value ); SinkPin.OWPinRegister( FileNamePin );  }
			}
			OpenWire.Proxy.SinkPin __m_VCL_InputPin = null;
			OpenWire.Proxy.SinkPin __m_VCL_FileNamePin = null;


			/// <summary>
			/// Both local pins are registered ahead of the base class's pins.
			/// </summary>
			public override void _VCL_RegisterPins()
			{
				OpenWire.Proxy.SinkPin.OWPinRegister( InputPin );
				OpenWire.Proxy.SinkPin.OWPinRegister( FileNamePin );

				base._VCL_RegisterPins();
			}

			/// <summary>
			/// Deletion follows the registration order: InputPin, then FileNamePin, then the base
			/// pins.
			/// </summary>
			public override void _VCL_UnRegisterPins()
			{
				OpenWire.Proxy.SinkPin.OWPinDeleted( InputPin ) ;
				OpenWire.Proxy.SinkPin.OWPinDeleted( FileNamePin ) ;

				base._VCL_UnRegisterPins();
			}


			public override void VCL_DestroyIntStorge()
			{
				base.VCL_DestroyIntStorge();
			}


			/// <summary>
			/// Returns without acting while m_InUpdate is nonzero. Otherwise it reopens the native
			/// object and, except during an add-range, drops internal storage.
			/// </summary>
			public override void MakeVCLInstance( bool FromAddRange )
			{
				if( m_InUpdate == 0 )
				{
					_VCL_InitializeDefaults( false , false );
					if( !FromAddRange )
						VCL_DestroyIntStorge();
				}
			}


			/// <summary>
			/// Loads the native library, then calls OpenVcl for "TALASFLogger" only when Opened is
			/// false.
			/// </summary>
			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
		Ixvotix.AudioLab.Native.TALASFLogger._LoagVCLLibrary_();
				// With m_InUpdate 0 the last argument is true. With m_InUpdate nonzero it equals
				// m_FromDesignMode.
				if ( ! Opened )
					OpenVcl( "TALASFLogger", FormInitSection, ! ( m_FromDesignMode == false && m_InUpdate != 0 ) );
					
				// Both pins are created after the native object is opened and are rebuilt on each
				// call.
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
				OpenWire.Proxy.SinkPin.OWPinRegister( InputPin );
				__m_VCL_FileNamePin = new OpenWire.Proxy.SinkPin( this, "FileNamePin" );
				OpenWire.Proxy.SinkPin.OWPinRegister( FileNamePin );
				
				// Opened is passed as true because the native object already exists by this point.
				base._VCL_InitializeDefaults( FormInitSection, true );
			}


			/// <summary>
			/// Opened is true here, so no OpenVcl call comes from this class. Initialisation gets
			/// root != null rather than FormInitSection.
			/// </summary>
			public ASFLogger( System.ComponentModel.IComponent root, bool FormInitSection, bool FromSubClass_01 ) : base( root , FormInitSection , false )
			{
				bool Successful = false;
				try
				{
					// Raising m_InUpdate keeps MakeVCLInstance from acting during initialisation.
					++m_InUpdate;
					_VCL_InitializeDefaults( root != null, true );
					--m_InUpdate;
					Successful = true;
				}
				finally
				{
					// Reached with Successful false only when initialisation threw, and the
					// half-built logger is disposed.
					if (!Successful) base.Dispose(true);
				}
			}

			public ASFLogger( System.ComponentModel.IComponent root, bool FormInitSection ) : base( root , FormInitSection , false )
			{
				bool Successful = false;
				try
				{
					++m_InUpdate;
					_VCL_InitializeDefaults( root != null, false );
					--m_InUpdate;
					Successful = true;
				}
				finally
				{
					if (!Successful) base.Dispose(true);
				}
			}

			/// <summary>
			/// Uses the base(100) chain with Opened true, and m_InUpdate stays as the base left it.
			/// </summary>
			public ASFLogger( int Unused ) : base( 100 )
			{
				bool Successful = false;
				try
				{
					_VCL_InitializeDefaults( false, true );
					Successful = true;
				}
				finally
				{
					if (!Successful) base.Dispose(true);
				}
			}

			public ASFLogger( bool FormInitSection ) : base(FormInitSection)
			{
				bool Successful = false;
				try
				{
					_VCL_InitializeDefaults(FormInitSection, false);
					Successful = true;
				}
				finally
				{
					if (!Successful) base.Dispose(true);
				}
			}

			public ASFLogger( System.ComponentModel.IContainer container ) : base( container)
			{
				bool Successful = false;
				try
				{
					++m_InUpdate;
					_VCL_InitializeDefaults( container != null, false );
					--m_InUpdate;
					Successful = true;
				}
				finally
				{
					if (!Successful) base.Dispose(true);
				}
			}

			public ASFLogger( System.ComponentModel.IComponent root ) : base( root)
			{
				bool Successful = false;
				try
				{
					++m_InUpdate;
					_VCL_InitializeDefaults( root != null, false );
					--m_InUpdate;
					Successful = true;
				}
				finally
				{
					if (!Successful) base.Dispose(true);
				}
			}

			/// <summary>
			/// Parameterless form: it opens the native object itself with FormInitSection false.
			/// </summary>
			public ASFLogger() : base( 100 )
			{
				bool Successful = false;
				try
				{
					this._VCL_InitializeDefaults( false , false );
					Successful = true;
				}
				finally
				{
					if (!Successful) base.Dispose(true);
				}
			}
			
			/// <summary>
			/// Returns at once when already disposed. Otherwise it deletes both pin registrations
			/// and then disposes both pin objects.
			/// </summary>
			void Destructor()
			{
				if( m_IsDisposed )
					return;
					OpenWire.Proxy.SinkPin.OWPinDeleted( InputPin ) ;
					OpenWire.Proxy.SinkPin.OWPinDeleted( FileNamePin ) ;
				(__m_VCL_InputPin as System.IDisposable)?.Dispose();
				(__m_VCL_FileNamePin as System.IDisposable)?.Dispose();
			}
			/// <summary>
			/// Temp false goes straight to the base. Temp true cleans up the pins first, and the
			/// base still runs if that throws.
			/// </summary>
			protected override void Dispose( bool Temp ) 
			{
				if(Temp)
				{
					try
					{
						Destructor();
					}
					finally
					{
						base.Dispose(Temp);
					}
				}
				else
					base.Dispose(Temp);
			}
	}
	}
}
