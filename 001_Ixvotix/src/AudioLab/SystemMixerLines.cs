/*
 * Exposes a native list of mixer lines as a read-only indexed collection. Count and the Items
 * indexer both call the native TALSystemMixerLines functions with this object's own handle on
 * every read. Each indexer read wraps the line handle it gets back in a new SystemMixerLine.
 * Construction, storage teardown and disposal are passed through to VclProperty unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
	[ToolboxItem( false )]
	[Description("List of mixer lines.")]
	public class SystemMixerLines : Vcl.VclProperty
	{
		[Description("Access to individual line of the collection.")]
		[Browsable( false )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[IndexerName("Items")]
		public  SystemMixerLine this[ int Index ]
		{
			get
			{
				// Uses the native GetLine with the index as given and no range check here. A new
				// wrapper is built per access, so each read returns a separate object.
				SystemMixerLine ret = new SystemMixerLine( Ixvotix.AudioLab.Native.TALSystemMixerLines.GetLine( Get_Own_Handle(), Index ));
				return ret;
			}
		}

		[Description("Returns the number of available lines.")]
		[Browsable( false )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Count
		{
			get
			{
				// Not cached; each read asks the native side again.
				return Ixvotix.AudioLab.Native.TALSystemMixerLines.GetCount( Get_Own_Handle() );
			}
		}
		public SystemMixerLines( int handle ) : base( handle ) { }
		public SystemMixerLines( Vcl.IVclContainer container, int handle, SystemMixerLines other ) : base( container, handle, other ) { }

		public SystemMixerLines( Vcl.IVclContainer container, int handle ) : base( container, handle ) { }
		public SystemMixerLines( Vcl.IVclContainer container, string property_name, SystemMixerLines other ) : base( container, property_name, other ) { }
		public SystemMixerLines( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) { }
		public SystemMixerLines( Vcl.IVclContainer container ) : base( container ) { }
		public SystemMixerLines()
		{

		}

		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

		protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
		{
			// The disposing flag is forwarded to the base class as is; the finally block ensures
			// base.Dispose(true) runs.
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
