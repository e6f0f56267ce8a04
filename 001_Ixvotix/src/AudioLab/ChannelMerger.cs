/*
 * Opens a native "TALChannelMerger" object and exposes its inputs to OpenWire as a PinList named
 * "InputPins". _VCL_InitializeDefaults opens the object when needed, builds and registers a fresh
 * pin list, and then defers to the base. The constructors differ only in the flags and the
 * m_InUpdate bracket they give it. The register, unregister and dispose paths each act on
 * InputPins before calling the base. Disposal releases the pin list and always reaches
 * base.Dispose.
 */
using OpenWire.Proxy;
using Vcl;
using OpenWire;
using Ixvotix.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using Ixvotix.SignalLab;
using Ixvotix.AudioLab;
using Ixvotix.AudioLab.Native;
using Microsoft.VisualC;

namespace Ixvotix.AudioLab
{
    [ToolboxItem( true )]
    [Description("Merges mono channels into a single multi-channel audio.")]
	[System.Drawing.ToolboxBitmap(typeof(Ixvotix.AudioLab.ChannelMerger))]
	[TypeConverter( typeof( VCLCopmonentConverter ))]
	[Designer( typeof( Ixvotix.Design.AudioLab.LocalComponentDesigner ))]
    public class ChannelMerger : MultiInput
    {
		#region Properties
	    [Category("OpenWire")]
	    [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("The Audio Input Pins of the merger.")]
		public OpenWire.Proxy.PinList InputPins
		{
			get
			{
				PinList local_Result = __m_VCL_InputPins;

				return local_Result;
			}
			
			// Wraps the given list in a new PinList owned by this component under the name
			// "InputPins", stores it, and registers it. The getter just returns the field.
			set { __m_VCL_InputPins = new PinList((  IVclContainer  )this, "InputPins", value); OpenWire.Proxy.Pin.OWPinRegister(InputPins); }
		}
		#endregion // Properties

		#region Internals
		private OpenWire.Proxy.PinList __m_VCL_InputPins;
		#endregion // Internals

		#region VCL

		#region Streaming
	    /// <summary>
	    /// Setting a non-null value makes this component the owner of the binary data. A null value
	    /// is stored without that call.
	    /// </summary>
	    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	    [Browsable(false)]
		public override VclBinaryData InternalData
		{
			get
			{
				VclBinaryData local_Result = fBinaryData;

				return local_Result;
			}
			
			set
			{
				fBinaryData = value;
				
				if(fBinaryData != null)
					fBinaryData.SetOwner( this );
			}
		}
		#endregion // Streaming

		public override void _VCL_RegisterPins()
		{
			// InputPins is registered before the base registers its pins. Unregistering below
			// deletes it before the base, in the same order.
			OpenWire.Proxy.Pin.OWPinRegister(InputPins);
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			// To Input

			OpenWire.Proxy.Pin.OWPinDeleted(InputPins);
			base._VCL_UnRegisterPins();
		}
		#endregion // VCL

		#region Designer
        					
		public override void VCL_DestroyIntStorge()
		{   
			base.VCL_DestroyIntStorge();
		}
		
		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Does nothing while m_InUpdate is nonzero. Otherwise it opens the native object and,
			// through _VCL_InitializeDefaults, replaces InputPins with a new registered list.
			if( m_InUpdate != 0 )
				return;
				
			_VCL_InitializeDefaults( false, false );
			
			if( ! FromAddRange )
				VCL_DestroyIntStorge();
		}

		#region No Handle Support

			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				TALChannelMerger._LoagVCLLibrary_();

				if( ! Opened )
				{
					byte local_Arg2;

 					// False only at runtime inside a constructor that raised m_InUpdate. For
 					// example, ChannelMerger(root) with a non-null root calls
 					// OpenVcl("TALChannelMerger", true, false) when m_FromDesignMode is false.
 					if(( ! m_FromDesignMode ) && ( m_InUpdate != 0 ))
						local_Arg2 = 0;
					else
						local_Arg2 = 1;

					OpenVcl( "TALChannelMerger", FormInitSection, ( local_Arg2 != 0 ));
				}

				// To Input

				__m_VCL_InputPins = new PinList((  IVclContainer  )this, "InputPins" );

				OpenWire.Proxy.Pin.OWPinRegister(InputPins);
				base._VCL_InitializeDefaults( FormInitSection, true );
			}
		
			/// <summary>
			/// The FormInitSection argument reaches only the base constructor. Initialization uses
			/// root != null and passes Opened as true, so OpenVcl is not called from this class.
			/// </summary>
			public ChannelMerger( System.ComponentModel.IComponent root, bool FormInitSection, bool unused ) : 
					base( root, FormInitSection, false)
			{
				try
				{
					++m_InUpdate;
					
					byte local_Arg2;
 					
 					if( root != null )
 						local_Arg2 = 1;
 					else
 						local_Arg2 = 0;
 						
					_VCL_InitializeDefaults( local_Arg2 != 0, true );
					--m_InUpdate;
				}
				
				catch
				{
					// Calls the base Dispose implementation directly, then rethrows.
					base.Dispose( true );
					throw;
				}
				
			}
			
			
			public ChannelMerger( System.ComponentModel.IComponent root, bool FormInitSection ) : 
					base( root, FormInitSection, false)
			{
				try
				{
					++m_InUpdate;
				
					byte local_Arg2;
 					
 					if( root != null )
 						local_Arg2 = 1;
 					else
 						local_Arg2 = 0;
 					
					_VCL_InitializeDefaults( local_Arg2 != 0, false );
					--m_InUpdate;
				}
				
				catch
				{
					base.Dispose( true );
					throw;
				}
			}
			

			public ChannelMerger( bool FormInitSection ): base( FormInitSection)
			{
				try
				{
					_VCL_InitializeDefaults( FormInitSection, false );
				}
				
				catch
				{
					base.Dispose( true );
					throw;
				}
				
			}

			public ChannelMerger( System.ComponentModel.IContainer container ) : base( container )
			{
				try
				{
					++m_InUpdate;
					
					byte local_Arg2;
 					
 					if( container != null )
 						local_Arg2 = 1;
 					else
 						local_Arg2 = 0;
 					
					_VCL_InitializeDefaults( local_Arg2 != 0, false );
					--m_InUpdate;
				}
				
				catch
				{
					base.Dispose( true );
					throw;
				}
			}

			public ChannelMerger( System.ComponentModel.IComponent root ) : base( root )
			{
				try
				{
					++m_InUpdate;
					
					byte local_Arg2;
 					
 					if( root != null )
 						local_Arg2 = 1;
 					else
 						local_Arg2 = 0;
 					
					_VCL_InitializeDefaults( local_Arg2 != 0, false);
					--m_InUpdate;
				}
				
				catch
				{
					base.Dispose( true );
					throw;
				}
			}

			public ChannelMerger( int unused ): base( 100 )
			{
				try
				{
					_VCL_InitializeDefaults( false, true );
				}
				
				catch
				{
					base.Dispose( true );
					throw;
				}
				
			}

			public ChannelMerger() : base( 100 )
			{
				try
				{
					_VCL_InitializeDefaults( false, false );
				}
				
				catch
				{
					base.Dispose( true );
					throw;
				}
			}
		#endregion // No Handle Support

		#region Destructor
            private void VCL_Destroying()
			{
				// Does nothing if m_IsDisposed is already true. Otherwise it marks the pins
				// deleted in OpenWire and then disposes the list if it exists.
				if( m_IsDisposed )
					return;
					
				// To Input
				
				OpenWire.Proxy.Pin.OWPinDeleted(InputPins);			
				
				
					if( __m_VCL_InputPins != null ) __m_VCL_InputPins.Dispose();
			}
		
            protected override void Dispose( bool disposing )
            {
                if( disposing )
                {
                    // The finally makes base.Dispose(true) run even if pin cleanup throws. When
                    // disposing is false, only the base runs and the pin list is left alone.
                    try
                    {   
                        VCL_Destroying();
                    }
                       
                    finally
                    {
						base.Dispose(true);
                    }   
                }            
                
                else
					base.Dispose(false);
            }
		#endregion // Destructor
		#endregion // Designer
	}
}
