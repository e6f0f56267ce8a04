/*
 * Exposes a native list of mixer connections as a read-only indexed collection. Count and the
 * Items indexer both call the native TALSystemMixerConnections functions with this object's own
 * handle on every read, so nothing is cached here. Each indexer read wraps the item handle it gets
 * back in a SystemMixerConnection. Construction, storage teardown and disposal are all handed to
 * VclProperty.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
	[ToolboxItem( false )]
	[Description("Collection of mixer connections associated with a line.")]
	public class SystemMixerConnections : Vcl.VclProperty
	{
		[Browsable( false )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[IndexerName("Items")]
		public SystemMixerConnection this[ int Index ]
		{
			get
			{
				// Index is not checked here; it goes unchanged to the native lookup. Each read
				// builds a new wrapper, so two reads of the same index give two distinct objects.
				SystemMixerConnection ret = new SystemMixerConnection( Ixvotix.AudioLab.Native.TALSystemMixerConnections.GetItem( Get_Own_Handle(), Index ));
				return ret;
			}
		}

		[Description("Returns the count of System Mixer Connections.")]
		[Browsable( false )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Count
		{
			get
			{
				// Asked of the native side on each read, so the value can change between calls.
				return Ixvotix.AudioLab.Native.TALSystemMixerConnections.GetCount( Get_Own_Handle() );
			}
		}
		public SystemMixerConnections( int handle ) : base( handle ) { }
		public SystemMixerConnections( Vcl.IVclContainer container, int handle, SystemMixerConnections other ) : base( container, handle, other ) { }

		public SystemMixerConnections( Vcl.IVclContainer container, int handle ) : base( container, handle ) { }
		public SystemMixerConnections( Vcl.IVclContainer container, string property_name, SystemMixerConnections other ) : base( container, property_name, other ) { }
		public SystemMixerConnections( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) { }
		public SystemMixerConnections( Vcl.IVclContainer container ) : base( container ) { }
		public SystemMixerConnections()
		{

		}

		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

		protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
		{
			// Both branches pass the disposing flag straight to the base class; the finally block
			// makes sure base.Dispose(true) still runs.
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
