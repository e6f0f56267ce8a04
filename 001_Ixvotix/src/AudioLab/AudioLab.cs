/*
 * Defines two collection item types, one for ASIO output channels and one for input channels, that
 * add no behaviour of their own to ASIOChannelItem. Each override calls straight through to the
 * base method, and each constructor passes its arguments unchanged to the matching base
 * constructor. Both types are hidden from the designer toolbox.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description("ASIO output channel collection item.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class ASIOOutputChannelItem : ASIOChannelItem
	{
		/// <summary>
		/// Both overrides in each class only forward to the base, so update and teardown behaviour
		/// lives in ASIOChannelItem and changes there reach both item types alike.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate();
		}

		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

		public ASIOOutputChannelItem( int handle ) : base( handle ) { }
		/// <summary>
		/// The copy overloads take the same item type as other, so an output item can only be
		/// copied from another output item here.
		/// </summary>
		public ASIOOutputChannelItem(Vcl.IVclContainer container, int handle, ASIOOutputChannelItem other) : base( container, handle, other ) { }
		public ASIOOutputChannelItem(Vcl.IVclContainer container, int handle ) : base( container, handle ) { }

		public ASIOOutputChannelItem(Vcl.IVclContainer container, string property_name, ASIOOutputChannelItem other) : base(container, property_name, other) { }
		public ASIOOutputChannelItem(Vcl.IVclContainer container, string property_name) : base(container, property_name) { }

		public ASIOOutputChannelItem(Vcl.IVclContainer container) : base(container) { }
		public ASIOOutputChannelItem() : base() { }
	}

	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("ASIO input channel collection item.")]
	public class ASIOInputChannelItem : ASIOChannelItem
	{
		public override void VCLUpdate()
		{
			base.VCLUpdate();
		}

		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// This constructor set mirrors the output item's one for one, so a new base overload must
		/// be added to both classes to stay reachable from either.
		/// </summary>
		public ASIOInputChannelItem( int handle ) : base( handle ) { }
		public ASIOInputChannelItem(Vcl.IVclContainer container, int handle, ASIOInputChannelItem other) : base( container, handle, other ) { }
		public ASIOInputChannelItem(Vcl.IVclContainer container, int handle ) : base( container, handle ) { }

		public ASIOInputChannelItem(Vcl.IVclContainer container, string property_name, ASIOInputChannelItem other) : base(container, property_name, other) { }
		public ASIOInputChannelItem(Vcl.IVclContainer container, string property_name) : base(container, property_name) { }

		public ASIOInputChannelItem(Vcl.IVclContainer container) : base(container) { }
		public ASIOInputChannelItem() : base() { }
	}
}
