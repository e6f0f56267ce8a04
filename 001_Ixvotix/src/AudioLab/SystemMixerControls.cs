/*
 * Exposes a native list of mixer controls as a read-only indexed collection. Count and the Items
 * indexer both query the native TALSystemMixerControls functions through this object's own handle
 * each time they are read, with no caching. Every indexer read wraps the returned item handle in a
 * fresh SystemMixerControl. The constructors, VCL_DestroyIntStorge and Dispose add no behaviour of
 * their own and defer to VclProperty.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
	[Description("Collection of mixer controls associated with a connection.")]
	[ToolboxItem( false )]
	public class SystemMixerControls : Vcl.VclProperty
	{
		[Description("Access to individual audio output control from the collection.")]
		[Browsable( false )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[IndexerName("Items")]
		public SystemMixerControl this[ int Index ]
		{
			get
			{
				// Index is passed unchecked, together with this collection's handle, to the native
				// GetItem. A new SystemMixerControl is created on every access.
				SystemMixerControl ret = new SystemMixerControl( Ixvotix.AudioLab.Native.TALSystemMixerControls.GetItem( Get_Own_Handle(), Index ));
				return ret;
			}
		}

		[Description("Returns the count of the Mixer Control Items.")]
		[Browsable( false )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Count
		{
			get
			{
				// Read live from the native side each time rather than stored.
				return Ixvotix.AudioLab.Native.TALSystemMixerControls.GetCount( Get_Own_Handle() );
			}
		}
		public SystemMixerControls( int handle ) : base( handle ) { }
		public SystemMixerControls( Vcl.IVclContainer container, int handle, SystemMixerControls other ) : base( container, handle, other ) { }

		public SystemMixerControls( Vcl.IVclContainer container, int handle ) : base( container, handle ) { }
		public SystemMixerControls( Vcl.IVclContainer container, string property_name, SystemMixerControls other ) : base( container, property_name, other ) { }
		public SystemMixerControls( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) { }
		public SystemMixerControls( Vcl.IVclContainer container ) : base( container ) { }
		public SystemMixerControls()
		{

		}

		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

		protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
		{
			// Either way the flag reaches base.Dispose; the finally block guarantees the true
			// call.
			if( disposing )
			{
				try
				{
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
