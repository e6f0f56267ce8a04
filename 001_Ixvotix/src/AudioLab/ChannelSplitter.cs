/*
 * Creates a native "TALChannelSplitter" object and binds it to a designer component that takes all
 * other behavior from its base. Each constructor finishes in _VCL_InitializeDefaults. That method
 * calls TALChannelSplitter._LoagVCLLibrary_(), calls OpenVcl unless Opened is true, then
 * initializes the base with Opened true. Constructors handed a root or container count themselves
 * in m_InUpdate during that call. MakeVCLInstance performs the same opening later and declines
 * while the count is nonzero.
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
    [Description("Splits the multi-channel audio into mono channels.")]
    [System.Drawing.ToolboxBitmap(typeof(Ixvotix.AudioLab.ChannelSplitter))]
	[TypeConverter( typeof( VCLCopmonentConverter ))]
	[Designer( typeof( Ixvotix.Design.AudioLab.LocalComponentDesigner ))]
    public class ChannelSplitter : CommonSplitter
    {
		#region Designer
        					
		/// <summary>
		/// Adds nothing to the base. MakeVCLInstance calls it when FromAddRange is false.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}
		
		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Once past this guard m_InUpdate is zero, so the OpenVcl flag computed below comes
			// out true.
			if( m_InUpdate != 0 )
				return;
				
			_VCL_InitializeDefaults( false, false );
			
			if( ! FromAddRange )
				VCL_DestroyIntStorge();
		}

		#region No Handle Support

			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				TALChannelSplitter._LoagVCLLibrary_();

				if( ! Opened )
				{
					byte local_Arg2;

 					// Only runtime combined with a nonzero m_InUpdate yields false. Trace:
 					// ChannelSplitter(root) with a null root sets FormInitSection to false and
 					// raises m_InUpdate. Outside design mode it then calls
 					// OpenVcl("TALChannelSplitter", false, false).
 					if(( ! m_FromDesignMode ) && ( m_InUpdate != 0 ))
						local_Arg2 = 0;
					else
						local_Arg2 = 1;

					OpenVcl( "TALChannelSplitter", FormInitSection, ( local_Arg2 != 0 ));
				}

				base._VCL_InitializeDefaults( FormInitSection, true );
			}
		
			public ChannelSplitter( System.ComponentModel.IComponent root, bool FormInitSection, bool unused ) : 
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
					base.Dispose( true );
					throw;
				}
				
			}
			
			
			/// <summary>
			/// FormInitSection goes only to the base constructor. Initialization receives root !=
			/// null instead, with Opened false, so OpenVcl runs.
			/// </summary>
			public ChannelSplitter( System.ComponentModel.IComponent root, bool FormInitSection ) : 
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
			

			/// <summary>
			/// This constructor has no m_InUpdate bracket. The OpenVcl flag is therefore true
			/// unless m_InUpdate is already nonzero outside design mode.
			/// </summary>
			public ChannelSplitter( bool FormInitSection ): base( FormInitSection)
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

			public ChannelSplitter( System.ComponentModel.IContainer container ) : base( container )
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

			public ChannelSplitter( System.ComponentModel.IComponent root ) : base( root )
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

			/// <summary>
			/// Skips OpenVcl in this class, while the parameterless constructor below calls it.
			/// Both pass 100 to the base, and on failure both dispose the base and rethrow.
			/// </summary>
			public ChannelSplitter( int unused ): base( 100 )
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

			public ChannelSplitter() : base( 100 )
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

		#endregion // Designer
	}
}
