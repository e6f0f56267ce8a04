/*
 * Wraps one ASIO clock source as a read-only designer property. Each of the four getters sends the
 * handle from Get_Own_Handle to a matching static TALASIOAvailableClockSource accessor, so every
 * read reaches the native side and reflects its current state rather than a stored copy.
 * AssociatedChannelIndex and AssociatedGroupIndex are signed ints, unlike the uint indexes the
 * list classes take, so they compare directly with ASIOAvailableChannel.ChannelGroup without a
 * cast.
 */
using Ixvotix.AudioLab.Native;

namespace Ixvotix
{
namespace AudioLab
{

[System.ComponentModel.ToolboxItem(false)]  
[System.ComponentModel.Description("ASIO clock source.")]  
public class ASIOAvailableClockSource : Vcl.VclProperty
{
[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description("Returns the associated channel index of the Clock Source.")]  
    public int AssociatedChannelIndex
	{
		get
		{
			int AResult = TALASIOAvailableClockSource.GetVC_AssociatedChannelIndex(Get_Own_Handle());
			return AResult;
		}
	}
	// ---
[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description("Returns the associated group index of the Clock Source.")]  
    public int AssociatedGroupIndex
	{
		get
		{
			int AResult = TALASIOAvailableClockSource.GetVC_AssociatedGroupIndex(Get_Own_Handle());
			return AResult;
		}
	}
	// ---
[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description("Indicates if the Clock Source is active.")]  
    public bool IsActive
	{
		// The bool result is marshaled as a single byte whenever this getter is reached through
		// interop.
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		get
		{
			bool AResult = TALASIOAvailableClockSource.GetVC_IsActive(Get_Own_Handle());
			return AResult;
		}
	}
	// ---
[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description("Returns the name of the clock source.")]  
    public string Name
	{
		get
		{
			string AResult = TALASIOAvailableClockSource.GetVC_Name(Get_Own_Handle());
			return AResult;
		}
	}
	// ---
public override void VCL_DestroyIntStorge()
{
base.VCL_DestroyIntStorge();
}
	/// <summary>
	/// These constructors only forward to VclProperty; ASIOAvailableClockSources uses the
	/// handle-only one for its elements.
	/// </summary>
	public ASIOAvailableClockSource( Vcl.IVclContainer container, int handle ) : base(container, handle) {}
	public ASIOAvailableClockSource( Vcl.IVclContainer container, int handle, ASIOAvailableClockSource other ) : base(container, handle, other) {}
	public ASIOAvailableClockSource( Vcl.IVclContainer container ) : base(container) {}
	public ASIOAvailableClockSource( Vcl.IVclContainer container, string property_name ) : base(container, property_name) {}
	public ASIOAvailableClockSource( Vcl.IVclContainer container, string property_name, ASIOAvailableClockSource other ) : base(container, property_name, other) {}
	public ASIOAvailableClockSource( int handle ) : base(handle) {}
	public ASIOAvailableClockSource() {}

	private void DisposeComponent()
	{
	}

	/// <summary>
	/// The try/finally makes base.Dispose(true) run even if DisposeComponent throws. When
	/// ADisposing is false, DisposeComponent is skipped and only the base class runs.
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
