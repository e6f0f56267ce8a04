/*
 * Wraps one physical ASIO channel as a read-only designer property. Each getter passes the handle
 * from Get_Own_Handle to a static TALASIOAvailableChannel accessor and returns its answer
 * unchanged, so every read is fresh and the object caches nothing. The attributes hide every
 * property from the designer's property grid and from code serialization. The
 * ASIOAvailableChannels indexer builds instances through the handle-only constructor.
 */
using Ixvotix.AudioLab.Native;

namespace Ixvotix
{
namespace AudioLab
{

[System.ComponentModel.ToolboxItem(false)]  
[System.ComponentModel.Description("Physical ASIO channel.")]
public class ASIOAvailableChannel : Vcl.VclProperty
{
[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description("Returns the channel group index of the ASIO channel.")]  
    public int ChannelGroup
	{
		get
		{
			int AResult = TALASIOAvailableChannel.GetVC_ChannelGroup(Get_Own_Handle());
			return AResult;
		}
	}
	// ---
[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description("Indicates if the channel is active.")]  
    public bool IsActive
	{
		// Marks the bool result to be marshaled as a single byte whenever this getter is reached
		// through interop.
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		get
		{
			bool AResult = TALASIOAvailableChannel.GetVC_IsActive(Get_Own_Handle());
			return AResult;
		}
	}
	// ---
[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description("Returns the name of the ASIO channel.")]  
    public string Name
	{
		get
		{
			string AResult = TALASIOAvailableChannel.GetVC_Name(Get_Own_Handle());
			return AResult;
		}
	}
	// ---
public override void VCL_DestroyIntStorge()
{
base.VCL_DestroyIntStorge();
}
	/// <summary>
	/// Every overload only forwards to VclProperty; the list indexer uses the handle-only form to
	/// wrap each element.
	/// </summary>
	public ASIOAvailableChannel( Vcl.IVclContainer container, int handle ) : base(container, handle) {}
	public ASIOAvailableChannel( Vcl.IVclContainer container, int handle, ASIOAvailableChannel other ) : base(container, handle, other) {}
	public ASIOAvailableChannel( Vcl.IVclContainer container ) : base(container) {}
	public ASIOAvailableChannel( Vcl.IVclContainer container, string property_name ) : base(container, property_name) {}
	public ASIOAvailableChannel( Vcl.IVclContainer container, string property_name, ASIOAvailableChannel other ) : base(container, property_name, other) {}
	public ASIOAvailableChannel( int handle ) : base(handle) {}
	public ASIOAvailableChannel() {}

	private void DisposeComponent()
	{
	}

	/// <summary>
	/// When ADisposing is true, DisposeComponent runs inside try so that base.Dispose(true) still
	/// happens if it throws. When ADisposing is false, DisposeComponent is skipped and only the
	/// base class is told.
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
