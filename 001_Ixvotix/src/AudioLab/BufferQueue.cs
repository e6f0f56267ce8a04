/*
 * Opens a native object of class "TALBufferQueue" and attaches it to a designer component whose
 * other behavior comes from its base. Every constructor ends in _VCL_InitializeDefaults, which
 * calls TALBufferQueue._LoagVCLLibrary_(), calls OpenVcl unless Opened is true, and then
 * initializes the base with Opened set to true. Constructors given a root or container raise
 * m_InUpdate around that call, which changes the last flag passed to OpenVcl. MakeVCLInstance
 * repeats the opening step later and may then drop internal storage.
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
    [Description("Audio buffer queue component.")]
    [System.Drawing.ToolboxBitmap(typeof(Ixvotix.AudioLab.BufferQueue))]
	[TypeConverter( typeof( VCLCopmonentConverter ))]
	[Designer( typeof( Ixvotix.Design.AudioLab.LocalComponentDesigner ))]
    public class BufferQueue : CommonFilter
    {
		#region Designer
        					
		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}
		
		/// <summary>
		/// Returns at once while m_InUpdate is nonzero. Past that guard the count is zero, so
		/// OpenVcl always gets true as its last argument from here. When FromAddRange is false,
		/// VCL_DestroyIntStorge runs afterwards.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate != 0 )
				return;
				
			_VCL_InitializeDefaults( false, false );
			
			if( ! FromAddRange )
				VCL_DestroyIntStorge();
		}

		#region No Handle Support

			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				TALBufferQueue._LoagVCLLibrary_();

				if( ! Opened )
				{
					byte local_Arg2;

 					// The flag is false only at runtime while m_InUpdate is nonzero. Example:
 					// BufferQueue(container) with a non-null container raises m_InUpdate, so
 					// outside design mode OpenVcl receives ("TALBufferQueue", true, false). With
 					// m_FromDesignMode set, the last argument is true.
 					if(( ! m_FromDesignMode ) && ( m_InUpdate != 0 ))
						local_Arg2 = 0;
					else
						local_Arg2 = 1;

					OpenVcl( "TALBufferQueue", FormInitSection, ( local_Arg2 != 0 ));
				}

				base._VCL_InitializeDefaults( FormInitSection, true );
			}
		
			/// <summary>
			/// Both booleans go only to the base constructor. Initialization uses root != null as
			/// FormInitSection and passes Opened as true, so this class makes no OpenVcl call.
			/// </summary>
			public BufferQueue( System.ComponentModel.IComponent root, bool FormInitSection, bool unused ) : 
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
					// If initialization fails, the base is disposed before the exception is
					// rethrown.
					base.Dispose( true );
					throw;
				}
				
			}
			
			
			public BufferQueue( System.ComponentModel.IComponent root, bool FormInitSection ) : 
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
			

			public BufferQueue( bool FormInitSection ): base( FormInitSection)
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

			public BufferQueue( System.ComponentModel.IContainer container ) : base( container )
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

			public BufferQueue( System.ComponentModel.IComponent root ) : base( root )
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
			/// Like the three-argument constructor, this skips OpenVcl, but it does not touch
			/// m_InUpdate. This constructor and the parameterless one both pass 100 to the base.
			/// </summary>
			public BufferQueue( int unused ): base( 100 )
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

			public BufferQueue() : base( 100 )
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
