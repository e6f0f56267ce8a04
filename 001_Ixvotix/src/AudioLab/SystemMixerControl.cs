/*
 * Base wrapper shared by the mixer control types, exposing the descriptive and range properties
 * that every control has. Each getter hands the handle from Get_Own_Handle to a matching
 * TALSystemMixerControl native function and returns the answer directly, with no caching or
 * validation, so values reflect the control at the moment of the read. Derived classes add their
 * type-specific value readers. They chain their constructors, VCL_DestroyIntStorge and Dispose
 * back to this class, which in turn forwards to VclProperty.
 */
namespace Ixvotix.AudioLab
{
	[ System.ComponentModel.ToolboxItem( false ) ]
	[ System.ComponentModel.Description( "Common base class for mixer controls available on the system." )]
	public class SystemMixerControl : Vcl.VclProperty
	{
		/// <summary>
		/// Each property here is hidden from the property grid and from designer-generated code,
		/// because it is read-only and only has a value once a live handle exists.
		/// </summary>
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.Description( "Returns the index of the control in the controls collection." )]
		public int Index
		{
			get
			{
				// Position as reported by the native side; this getter checks no bounds.
				int Result = Ixvotix.AudioLab.Native.TALSystemMixerControl.GetIndex( Get_Own_Handle());
                return Result;
			}
		}

		[ System.ComponentModel.Description( "Returns the full description of the control, the connection and the line." ) ]
		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		public string DetailedName
		{
			get
			{
				// The combined string is built on the native side; this getter only passes it
				// through.
				string Result = Ixvotix.AudioLab.Native.TALSystemMixerControl.GetDetailedNameProp( Get_Own_Handle());
                return Result;
			}
		}

		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.Description( "Returns type name of the control." )]
		public string ControlTypeName
		{
			get
			{
				string Result = Ixvotix.AudioLab.Native.TALSystemMixerControl.GetControlTypeName( Get_Own_Handle());
                return Result;
			}
		}

		[ System.ComponentModel.Description( "Returns the Max Value for the mixer control." )]
		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		public int MaxValue
		{
			get
			{
				// MaxValue and MinValue are separate native calls, so reading both takes two round
				// trips and does not give one consistent snapshot of the pair.
				int Result = Ixvotix.AudioLab.Native.TALSystemMixerControl.GetVC_MaxValue( Get_Own_Handle());
                return Result;
			}
		}

		[ System.ComponentModel.Description( "Returns the Min Value for the mixer control." ) ]
		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		public int MinValue
		{
			get
			{
				int Result = Ixvotix.AudioLab.Native.TALSystemMixerControl.GetVC_MinValue( Get_Own_Handle());
                return Result;
			}
		}

		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		[ System.ComponentModel.Description( "Returns the short string that describes the audio line control." ) ]
		public string ShortName
		{
			get
			{
				string Result = Ixvotix.AudioLab.Native.TALSystemMixerControl.GetVC_ShortName( Get_Own_Handle());
                return Result;
			}
		}

		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.Description( "Returns the string that describes the audio line control." )]
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		public string Name
		{
			get
			{
				string Result = Ixvotix.AudioLab.Native.TALSystemMixerControl.GetVC_Name( Get_Own_Handle());
                return Result;
			}
		}

		[ System.ComponentModel.Description( "Returns the control ID as obtained from Windows." ) ]
		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		public uint ControlID
		{
			get
			{
				// Unsigned, as the native layer returns it; casting it to int would turn IDs above
				// int.MaxValue negative.
				uint Result = Ixvotix.AudioLab.Native.TALSystemMixerControl.GetVC_ControlID( Get_Own_Handle());
                return Result;
			}
		}

		
		/// <summary>
		/// Adds nothing of its own; derived overrides call this, and it hands straight on to
		/// VclProperty's version.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

	// public:
		public SystemMixerControl( int handle ) : base( handle )
		{
		}

		public SystemMixerControl( Vcl.IVclContainer container, int handle, SystemMixerControl other ) : base( container, handle, other )
		{
		}

		public SystemMixerControl( Vcl.IVclContainer container, int handle ) : base( container, handle )
		{			
		}

		public SystemMixerControl( Vcl.IVclContainer container, string property_name, SystemMixerControl other ) : base( container, property_name, other )
		{
		}

		public SystemMixerControl( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{			
		}

		public SystemMixerControl( Vcl.IVclContainer container ) : base( container )
		{
		}

		public SystemMixerControl()
		{
		}

	// private:
		void Cleanup()
		{
		}

	// protected:
		protected override void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Typed)
		{
			// When Typed is true, Cleanup runs inside try so that the finally still calls
			// base.Dispose(true) if it throws; when Typed is false, only the base is called, with
			// false.
			if( Typed )
			{
				try
				{
					Cleanup();
				}
				finally
				{
					base.Dispose( true );
				}
			
			}
			else
				base.Dispose( false );
		}

	}
}
