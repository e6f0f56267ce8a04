/*
 * Presents the available ASIO clock sources as a read-only list property built the same way as
 * ASIOAvailableChannels. Count and the Items indexer forward the handle from Get_Own_Handle to
 * TALASIOAvailableClockSources, so no element is stored on the managed side. A caller enumerates
 * by reading Count, then indexing 0 to Count - 1; each step yields a new ASIOAvailableClockSource
 * bound to the element handle GetItem returns.
 */
using Ixvotix.AudioLab.Native;

namespace Ixvotix
{
namespace AudioLab
{

[System.ComponentModel.ToolboxItem(false)]  
[System.ComponentModel.Description("List of available ASIO clock sources.")]
public class ASIOAvailableClockSources : Vcl.VclProperty
{
    /// <summary>
    /// IndexerName exposes this indexer as Items to other .NET languages. AIndex goes to GetItem
    /// unchanged, and each read wraps the returned int handle in a new ASIOAvailableClockSource.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("Items")]
[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description("Returns individual clock source from the list.")]  
    public Ixvotix.AudioLab.ASIOAvailableClockSource this[ uint AIndex ]
	{
		get
		{
			Ixvotix.AudioLab.ASIOAvailableClockSource AItem = new Ixvotix.AudioLab.ASIOAvailableClockSource(TALASIOAvailableClockSources.GetItem(Get_Own_Handle(), AIndex));
			return AItem;
		}
	}
	// ---
[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description("Returns the number of available clock sources.")]  
    public uint Count
	{
		get
		{
			uint AResult = TALASIOAvailableClockSources.GetCount(Get_Own_Handle());
			return AResult;
		}
	}
	// ---
public override void VCL_DestroyIntStorge()
{
base.VCL_DestroyIntStorge();
}
	public ASIOAvailableClockSources( Vcl.IVclContainer container, int handle ) : base(container, handle) {}
	public ASIOAvailableClockSources( Vcl.IVclContainer container, int handle, ASIOAvailableClockSources other ) : base(container, handle, other) {}
	public ASIOAvailableClockSources( Vcl.IVclContainer container ) : base(container) {}
	public ASIOAvailableClockSources( Vcl.IVclContainer container, string property_name ) : base(container, property_name) {}
	public ASIOAvailableClockSources( Vcl.IVclContainer container, string property_name, ASIOAvailableClockSources other ) : base(container, property_name, other) {}
	public ASIOAvailableClockSources( int handle ) : base(handle) {}
	public ASIOAvailableClockSources() {}

	private void DisposeComponent()
	{
	}

	/// <summary>
	/// DisposeComponent runs first, and the finally block ensures base.Dispose(true) follows.
	/// </summary>
	protected override void Dispose( bool ADisposing )
	{
		if( ADisposing )
		{
			try
			{
				DisposeComponent();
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
}
