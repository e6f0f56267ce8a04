/*
 * Opens a native "TALCombFilter" object and exposes Coefficient, Delay and Feed, which are read
 * and written as named properties of that object. While the component has no own handle, or while
 * temporary storage exists, the setters write into that storage instead. VCL_PopulateStorage
 * snapshots native values into the storage, and VCL_PopulateFromStorage copies assigned values
 * back and drops it. VCL_DestroyIntStorge and disposal release the storage. Constructors feed
 * _VCL_InitializeDefaults, which opens the object unless told it is already open.
 */
using System;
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
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace Ixvotix.AudioLab
{
    [ToolboxItem( true )]
    [Description("Performs a Comb filter over the input signal.")]
	[System.Drawing.ToolboxBitmap(typeof(Ixvotix.AudioLab.CombFilter))]
	[TypeConverter( typeof( VCLCopmonentConverter ))]
	[Designer( typeof( Ixvotix.Design.AudioLab.LocalComponentDesigner ))]
    public class CombFilter : CommonFilter
    {
        /// <summary>
        /// Holds pending values for the three properties. Each slot records whether it was
        /// assigned; VCL_PopulateFromStorage checks this for all three, and so do the Delay and
        /// Feed getters.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__ // Storage
        {
                                        public VclTmpStorage<double> Coefficient;
                                           public VclTmpStorage<uint> Delay;
                                   public VclTmpStorage<CombFeed> Feed;
        }
		#region Methods
		/// <summary>
		/// The I1 marshalling sends the bool as one byte. The result is only whether storage
		/// currently exists.
		/// </summary>
		[Return: MarshalAs(UnmanagedType.I1)]
		public override bool Get_Has_Storage()
		{
			return ( ( __VCL_TMP_Storage__ != null ) ? true : false );
		}
	
		public override void VCL_PopulateStorage(
				[MarshalAs(UnmanagedType.I1)] bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ local_Result = new __T_VCL_TMP_STORAGE__();
				
				// Values are read through the properties before the new storage is stored in the
				// field, so the getters still reach the native object. Without a handle nothing is
				// copied and every slot stays unassigned.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					local_Result.Coefficient.Set( Coefficient );
					local_Result.Delay.Set( Delay );
					local_Result.Feed.Set( Feed );
				}

				__VCL_TMP_Storage__ = local_Result;
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			// Needs both a handle and storage. The field is cleared before copying so the setters
			// below write to the native object instead of back into the storage being drained.
			// Unassigned slots leave native values as they are.
			if( Get_Own_Handle() != IntPtr.Zero )
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ local_Temp = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
						if( local_Temp.Coefficient.IsAssigned() )
							Coefficient = local_Temp.Coefficient.Get();
						if( local_Temp.Delay.IsAssigned() )
							Delay = local_Temp.Delay.Get();
						if( local_Temp.Feed.IsAssigned() )
							Feed = local_Temp.Feed.Get();

					if( local_Temp is IDisposable ) ((IDisposable)local_Temp).Dispose();
			}
		
			base.VCL_PopulateFromStorage();
		}
		#endregion // Methods

		#region Properties
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor( typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor ), typeof( UITypeEditor ))]
		[Description("Specifies the multiplication coefficient for the Comb filter.")]
		public double Coefficient
		{
			get
			{
				// Whenever storage exists, its slot is returned. Otherwise the getter returns 0
				// without a handle and the native double with one.
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.Coefficient.Get();
			
				if( Get_Own_Handle() == IntPtr.Zero )
					return 0;
					
				double local_Result = Vcl.Native.Access.VCL_GetDoubleProperty( Get_VCL_Handle(), "Coefficient");
				return local_Result;
			}
			
			set
			{
				// A component without a handle creates storage on its first write. Once storage
				// exists, every write lands there even if a handle is present, until
				// VCL_PopulateFromStorage or VCL_DestroyIntStorge clears it. Example: before
				// opening, Coefficient = 0.5 creates storage, and the getter then returns 0.5.
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Coefficient.Set( value );
				else
					Vcl.Native.Access.VCL_SetDoubleProperty( Get_VCL_Handle(), "Coefficient", value );
			}
		}
        [DefaultValue(1000)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor( typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor ), typeof( UITypeEditor ))]
		[Description("Specifies the delay in samples.")]
		public uint Delay
		{
			get
			{
				// Storage wins only if its Delay slot was assigned. With neither that slot nor a
				// handle, the getter returns 1000, matching DefaultValue. For example, after a
				// Coefficient write creates storage, Delay still reads 1000 until Delay itself is
				// set.
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Delay.IsAssigned() )
					return __VCL_TMP_Storage__.Delay.Get();
			
				if( Get_Own_Handle() == IntPtr.Zero )
					return (uint)1000;
					
				uint local_Result = Vcl.Native.Access.VCL_GetCardinalProperty( Get_VCL_Handle(), "Delay");
				return local_Result;
			}
			
			set
			{
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Delay.Set( value );
				else
					Vcl.Native.Access.VCL_SetCardinalProperty( Get_VCL_Handle(), "Delay", value );
			}
		}
        [DefaultValue(CombFeed.Forward)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor( typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor ), typeof( UITypeEditor ))]
		[Description("Specifies the type of feed ( Forward or Back ).")]
		public CombFeed Feed
		{
			get
			{
				// Read back in the same way as the setter writes: storage first, then the native
				// object, else the DefaultValue.
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Feed.IsAssigned() )
					return __VCL_TMP_Storage__.Feed.Get();
				// The native integer is cast directly to CombFeed, and the setter writes
				// (int)value, so both directions use the enum's underlying integer.
				if( Get_Own_Handle() != IntPtr.Zero )
					return ( CombFeed )Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Feed" );
				return CombFeed.Forward;
			}
			set
			{
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Feed.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Feed", (int)value );
			}
		}
		#endregion // Properties

		#region Internals
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		#endregion // Internals

		#region VCL

		#region Streaming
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

		#endregion // VCL

		#region Designer
        					
		public override void VCL_DestroyIntStorge()
		{   
			// Disposes the storage if its type supports that and clears the field, which discards
			// any values not yet copied to the native object. The base then clears its own
			// storage.
			if( __VCL_TMP_Storage__ != null )
			{
					if( __VCL_TMP_Storage__ is IDisposable ) ((IDisposable)__VCL_TMP_Storage__).Dispose();
				__VCL_TMP_Storage__ = null;
			}		
			
			base.VCL_DestroyIntStorge();
		}
		
		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Skipped while m_InUpdate is nonzero. Otherwise it opens the native object and,
			// unless FromAddRange is true, discards pending storage through VCL_DestroyIntStorge.
			if( m_InUpdate != 0 )
				return;
				
			_VCL_InitializeDefaults( false, false );
			
			if( ! FromAddRange )
				VCL_DestroyIntStorge();
		}

		#region No Handle Support

			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				TALCombFilter._LoagVCLLibrary_();

				if( ! Opened )
				{
					byte local_Arg2;

 					// False only at runtime inside a constructor that raised m_InUpdate, such as
 					// CombFilter(container).
 					if(( ! m_FromDesignMode ) && ( m_InUpdate != 0 ))
						local_Arg2 = 0;
					else
						local_Arg2 = 1;

					OpenVcl( "TALCombFilter", FormInitSection, ( local_Arg2 != 0 ));
				}

				base._VCL_InitializeDefaults( FormInitSection, true );
			}
		
			public CombFilter( System.ComponentModel.IComponent root, bool FormInitSection, bool unused ) : 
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
			/// FormInitSection is passed only to the base. Initialization uses root != null.
			/// </summary>
			public CombFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : 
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
			

			public CombFilter( bool FormInitSection ): base( FormInitSection)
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

			public CombFilter( System.ComponentModel.IContainer container ) : base( container )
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

			public CombFilter( System.ComponentModel.IComponent root ) : base( root )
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
			/// With Opened true, this class makes no OpenVcl call. The parameterless constructor
			/// passes false and so opens the object.
			/// </summary>
			public CombFilter( int unused ): base( 100 )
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

			public CombFilter() : base( 100 )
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
				// Does nothing once m_IsDisposed is true. Otherwise it disposes the storage if its
				// type supports that, and leaves the field assigned.
				if( m_IsDisposed )
					return;
				
					if( __VCL_TMP_Storage__ != null )
					{
							if( __VCL_TMP_Storage__ is IDisposable ) ((IDisposable)__VCL_TMP_Storage__).Dispose();
					}
		
			}
		
            protected override void Dispose( bool disposing )
            {
                if( disposing )
                {
                    // The finally lets base cleanup run even if releasing storage throws. A call
                    // with disposing false skips VCL_Destroying.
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
