/*
 * Groups eight OpenWire pin lists under one VCL property object that a designer can browse and
 * serialize. The constructors call either CreatePins, which builds empty lists, or CopyPins, which
 * seeds new lists from another instance. Each list is registered with Pin.OWPinRegister as soon as
 * it is assigned. _VCL_RegisterPins and _VCL_UnRegisterPins handle all eight lists before calling
 * the base class, and Dispose(true) deletes and disposes them through DisposePins before the base
 * dispose runs.
 */
#pragma warning disable 1591

using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Windows.Forms;
using Vcl;
using OpenWire.Proxy;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// ToolboxItem(false) keeps this type out of the toolbox, so it is only reached as a property
	/// of some other object.
	/// </summary>
	[Description("class that contains the collections of pins of user defined mixer controls.")]
	[ToolboxItem(false)]
	public class SystemMixerControlPinGroups : Vcl.VclProperty
	{
		/// <summary>
		/// Backing field for FaderPins; each later field follows the same pattern, one per pin
		/// group.
		/// </summary>
		OpenWire.Proxy.PinList __m_VCL_FaderPins;

		/// <summary>
		/// With Visible serialization the designer writes the property as a single assignment, so
		/// reloading a saved form runs the setter below rather than filling the existing list.
		/// </summary>
		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.PinList FaderPins
		{
			get { return __m_VCL_FaderPins; }
			// The setter never stores the incoming list itself; it builds a new PinList owned by
			// this object and named "FaderPins", seeded from value, and registers that new list.
			set
			{
				__m_VCL_FaderPins = new OpenWire.Proxy.PinList( this, "FaderPins", value );
				Pin.OWPinRegister( FaderPins );
			}
		}

		OpenWire.Proxy.PinList __m_VCL_ListPins;

		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.PinList ListPins
		{
			get { return __m_VCL_ListPins; }
			// Like FaderPins, this assignment replaces the field with a fresh PinList, so a caller
			// holding the old reference no longer sees the live list.
			set
			{
				__m_VCL_ListPins = new OpenWire.Proxy.PinList( this, "ListPins", value );
				Pin.OWPinRegister( ListPins );
			}
		}

		OpenWire.Proxy.PinList __m_VCL_BoolMeterPins;

		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.PinList BoolMeterPins
		{
			get { return __m_VCL_BoolMeterPins; }
			set
			{
				__m_VCL_BoolMeterPins = new OpenWire.Proxy.PinList( this, "BoolMeterPins", value );
				Pin.OWPinRegister( BoolMeterPins );
			}
		}

		OpenWire.Proxy.PinList __m_VCL_IntegerMeterPins;

		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.PinList IntegerMeterPins
		{
			get { return __m_VCL_IntegerMeterPins; }
			set
			{
				__m_VCL_IntegerMeterPins = new OpenWire.Proxy.PinList( this, "IntegerMeterPins", value );
				Pin.OWPinRegister( IntegerMeterPins );
			}
		}

		OpenWire.Proxy.PinList __m_VCL_NumberPins;

		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.PinList NumberPins
		{
			get { return __m_VCL_NumberPins; }
			set
			{
				__m_VCL_NumberPins = new OpenWire.Proxy.PinList( this, "NumberPins", value );
				Pin.OWPinRegister( NumberPins );
			}
		}

		OpenWire.Proxy.PinList __m_VCL_SliderPins;

		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.PinList SliderPins
		{
			get { return __m_VCL_SliderPins; }
			set
			{
				__m_VCL_SliderPins = new OpenWire.Proxy.PinList( this, "SliderPins", value );
				Pin.OWPinRegister( SliderPins );
			}
		}

		OpenWire.Proxy.PinList __m_VCL_SwitchPins;

		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.PinList SwitchPins
		{
			get { return __m_VCL_SwitchPins; }
			set
			{
				__m_VCL_SwitchPins = new OpenWire.Proxy.PinList( this, "SwitchPins", value );
				Pin.OWPinRegister( SwitchPins );
			}
		}

		OpenWire.Proxy.PinList __m_VCL_TimePins;

		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.PinList TimePins
		{
			get { return __m_VCL_TimePins; }
			set
			{
				__m_VCL_TimePins = new OpenWire.Proxy.PinList( this, "TimePins", value );
				Pin.OWPinRegister( TimePins );
			}
		}

		/// <summary>
		/// Re-registers all eight groups before the base class registers its own pins; the order
		/// matches CreatePins.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister( FaderPins );
			Pin.OWPinRegister( ListPins );
			Pin.OWPinRegister( BoolMeterPins );
			Pin.OWPinRegister( IntegerMeterPins );
			Pin.OWPinRegister( NumberPins );
			Pin.OWPinRegister( SliderPins );
			Pin.OWPinRegister( SwitchPins );
			Pin.OWPinRegister( TimePins );
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Mirror of _VCL_RegisterPins: it removes all eight groups from OpenWire but leaves the
		/// lists undisposed, so a later _VCL_RegisterPins can add them back.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( FaderPins );
			Pin.OWPinDeleted( ListPins );
			Pin.OWPinDeleted( BoolMeterPins );
			Pin.OWPinDeleted( IntegerMeterPins );
			Pin.OWPinDeleted( NumberPins );
			Pin.OWPinDeleted( SliderPins );
			Pin.OWPinDeleted( SwitchPins );
			Pin.OWPinDeleted( TimePins );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Adds nothing to the base behaviour; the pin lists are released in DisposePins instead.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Used by every constructor that has no source instance; each list gets its property name
		/// so OpenWire can tell the groups apart.
		/// </summary>
		void CreatePins()
		{
			__m_VCL_FaderPins = new OpenWire.Proxy.PinList( this, "FaderPins" );
			Pin.OWPinRegister( FaderPins );
			__m_VCL_ListPins = new OpenWire.Proxy.PinList( this, "ListPins" );
			Pin.OWPinRegister( ListPins );
			__m_VCL_BoolMeterPins = new OpenWire.Proxy.PinList( this, "BoolMeterPins" );
			Pin.OWPinRegister( BoolMeterPins );
			__m_VCL_IntegerMeterPins = new OpenWire.Proxy.PinList( this, "IntegerMeterPins" );
			Pin.OWPinRegister( IntegerMeterPins );
			__m_VCL_NumberPins = new OpenWire.Proxy.PinList( this, "NumberPins" );
			Pin.OWPinRegister( NumberPins );
			__m_VCL_SliderPins = new OpenWire.Proxy.PinList( this, "SliderPins" );
			Pin.OWPinRegister( SliderPins );
			__m_VCL_SwitchPins = new OpenWire.Proxy.PinList( this, "SwitchPins" );
			Pin.OWPinRegister( SwitchPins );
			__m_VCL_TimePins = new OpenWire.Proxy.PinList( this, "TimePins" );
			Pin.OWPinRegister( TimePins );
		}

		/// <summary>
		/// A null source returns at once and leaves all eight fields null; for example, new
		/// SystemMixerControlPinGroups(container, "x", null) ends with FaderPins equal to null.
		/// </summary>
		void CopyPins( SystemMixerControlPinGroups other )
		{
			if( other == null )
				return;

			__m_VCL_FaderPins = new OpenWire.Proxy.PinList( this, "FaderPins", other.FaderPins );
			Pin.OWPinRegister( FaderPins );
			__m_VCL_ListPins = new OpenWire.Proxy.PinList( this, "ListPins", other.ListPins );
			Pin.OWPinRegister( ListPins );
			__m_VCL_BoolMeterPins = new OpenWire.Proxy.PinList( this, "BoolMeterPins", other.BoolMeterPins );
			Pin.OWPinRegister( BoolMeterPins );
			__m_VCL_IntegerMeterPins = new OpenWire.Proxy.PinList( this, "IntegerMeterPins", other.IntegerMeterPins );
			Pin.OWPinRegister( IntegerMeterPins );
			__m_VCL_NumberPins = new OpenWire.Proxy.PinList( this, "NumberPins", other.NumberPins );
			Pin.OWPinRegister( NumberPins );
			__m_VCL_SliderPins = new OpenWire.Proxy.PinList( this, "SliderPins", other.SliderPins );
			Pin.OWPinRegister( SliderPins );
			__m_VCL_SwitchPins = new OpenWire.Proxy.PinList( this, "SwitchPins", other.SwitchPins );
			Pin.OWPinRegister( SwitchPins );
			__m_VCL_TimePins = new OpenWire.Proxy.PinList( this, "TimePins", other.TimePins );
			Pin.OWPinRegister( TimePins );
		}

		/// <summary>
		/// The handle, container and property-name arguments go only to the base class; this class
		/// just builds its pin lists.
		/// </summary>
		public SystemMixerControlPinGroups( int handle ) : base( handle )
		{
			CreatePins();
		}

		/// <summary>
		/// Copy constructor: the base copies its own state from other, then CopyPins builds new
		/// lists seeded from other's lists.
		/// </summary>
		public SystemMixerControlPinGroups( IVclContainer container, int handle, SystemMixerControlPinGroups other ) : base( container, handle, other )
		{
			CopyPins( other );
		}

		public SystemMixerControlPinGroups( IVclContainer container, int handle ) : base( container, handle )
		{
			CreatePins();
		}

		public SystemMixerControlPinGroups( IVclContainer container, string property_name, SystemMixerControlPinGroups other ) : base( container, property_name, other )
		{
			CopyPins( other );
		}

		public SystemMixerControlPinGroups( IVclContainer container, string property_name ) : base( container, property_name )
		{
			CreatePins();
		}

		public SystemMixerControlPinGroups( IVclContainer container ) : base( container )
		{
			CreatePins();
		}

		public SystemMixerControlPinGroups()
		{
			CreatePins();
		}

		/// <summary>
		/// The m_IsDisposed check makes a second call return without deleting pins again.
		/// </summary>
		void DisposePins()
		{
		if( m_IsDisposed )
			return;

		// Every group is deleted from OpenWire before any list is disposed, so no registered pin
		// points to a disposed list.
		Pin.OWPinDeleted( FaderPins );
		Pin.OWPinDeleted( ListPins );
		Pin.OWPinDeleted( BoolMeterPins );
		Pin.OWPinDeleted( IntegerMeterPins );
		Pin.OWPinDeleted( NumberPins );
		Pin.OWPinDeleted( SliderPins );
		Pin.OWPinDeleted( SwitchPins );
		Pin.OWPinDeleted( TimePins );

		// The null checks matter when CopyPins got a null source and the fields were never
		// assigned.
		if( __m_VCL_FaderPins != null ) __m_VCL_FaderPins.Dispose();
		if( __m_VCL_ListPins != null ) __m_VCL_ListPins.Dispose();
		if( __m_VCL_BoolMeterPins != null ) __m_VCL_BoolMeterPins.Dispose();
		if( __m_VCL_IntegerMeterPins != null ) __m_VCL_IntegerMeterPins.Dispose();
		if( __m_VCL_NumberPins != null ) __m_VCL_NumberPins.Dispose();
		if( __m_VCL_SliderPins != null ) __m_VCL_SliderPins.Dispose();
		if( __m_VCL_SwitchPins != null ) __m_VCL_SwitchPins.Dispose();
		if( __m_VCL_TimePins != null ) __m_VCL_TimePins.Dispose();
		}

		/// <summary>
		/// Standard dispose pattern: pins are only torn down on an explicit Dispose, and the
		/// finalizer path (Disposing false) goes straight to the base.
		/// </summary>
		protected override void Dispose( bool Disposing )
		{
			if( Disposing )
			{
				// The finally makes base.Dispose(true) run even if deleting or disposing a pin
				// list throws.
				try
				{
					DisposePins();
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
