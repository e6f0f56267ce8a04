/*
 * Exposes the list of available ASIO channels as an indexed, read-only property object. Count and
 * the Items indexer both take the handle from Get_Own_Handle and ask TALASIOAvailableChannels for
 * the answer, so the list is never copied into managed memory. A caller walks it by reading Count
 * and then indexing 0 through Count - 1, receiving a fresh ASIOAvailableChannel wrapper for each
 * element handle.
 */
using Ixvotix.AudioLab.Native;

namespace Ixvotix
{
namespace AudioLab
{

[System.ComponentModel.ToolboxItem(false)]  
[System.ComponentModel.Description("List of available ASIO channels.")]
public class ASIOAvailableChannels : Vcl.VclProperty
{
    /// <summary>
    /// IndexerName makes this indexer appear as Items to other .NET languages. Each read builds a
    /// new ASIOAvailableChannel around the int handle from GetItem, so two reads of the same index
    /// give distinct objects.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("Items")]
[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description("Returns individual channel from the list.")]  
    public Ixvotix.AudioLab.ASIOAvailableChannel this[ uint AIndex ]
	{
		get
		{
			Ixvotix.AudioLab.ASIOAvailableChannel AItem = new Ixvotix.AudioLab.ASIOAvailableChannel(TALASIOAvailableChannels.GetItem(Get_Own_Handle(), AIndex));
			return AItem;
		}
	}
	// ---
[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description("Returns the number of available channels.")]  
    public uint Count
	{
		get
		{
			uint AResult = TALASIOAvailableChannels.GetCount(Get_Own_Handle());
			return AResult;
		}
	}
	// ---
public override void VCL_DestroyIntStorge()
{
base.VCL_DestroyIntStorge();
}
	public ASIOAvailableChannels( Vcl.IVclContainer container, int handle ) : base(container, handle) {}
	public ASIOAvailableChannels( Vcl.IVclContainer container, int handle, ASIOAvailableChannels other ) : base(container, handle, other) {}
	public ASIOAvailableChannels( Vcl.IVclContainer container ) : base(container) {}
	public ASIOAvailableChannels( Vcl.IVclContainer container, string property_name ) : base(container, property_name) {}
	public ASIOAvailableChannels( Vcl.IVclContainer container, string property_name, ASIOAvailableChannels other ) : base(container, property_name, other) {}
	public ASIOAvailableChannels( int handle ) : base(handle) {}
	public ASIOAvailableChannels() {}

	private void DisposeComponent()
	{
	}

	/// <summary>
	/// Disposal follows the same order as in the element class: DisposeComponent runs first, and
	/// finally guarantees base.Dispose(true).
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
