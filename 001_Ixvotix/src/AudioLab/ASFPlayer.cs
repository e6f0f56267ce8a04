/*
 * Wraps a native ASF/WMA player object and exposes its audio output as an OpenWire source pin.
 * Each constructor runs _VCL_InitializeDefaults, which loads the native library, opens the native
 * object unless it is already open, and creates and registers OutputPin. Most constructors raise
 * m_InUpdate around that call, and MakeVCLInstance re-runs initialization only when m_InUpdate is
 * 0. If a constructor throws, its finally block disposes the base part. Disposal unregisters the
 * pin before the base object is released.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Runtime.InteropServices;

using Ixvotix;
using Vcl;
using Vcl.Native;
using Ixvotix.AudioLab.VclStruct;

using Ixvotix.Design.AudioLab;

namespace Ixvotix.AudioLab
{
[Description(@"Plays ASF and WMA Audio Files.")]
[ToolboxBitmap(typeof(ASFPlayer))]
[Designer(typeof(LocalComponentDesigner))]
[TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
[ToolboxItem(true)]
public class ASFPlayer : ASFBasicPlayer
{
	/// <summary>
	/// Backing pin. It is replaced, not reused, by the OutputPin setter and by each run of
	/// _VCL_InitializeDefaults.
	/// </summary>
	OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
	[Category("OpenWire")]
	[Description(@"The Audio Output Pin of the player.")]
	[Browsable(true)]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{
			return __m_VCL_OutputPin;
		}
		set
		{
			// The incoming pin is passed to a new SourcePin bound to this player under the name
			// "OutputPin". The new pin is registered at once, so a pin set from the designer is
			// connected like the one built at initialization.
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
		}
	}

	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[Browsable(false)]
	[Description(@"Returns the wave format of the file.")]
	public WaveFormatExtensible WaveFormat
	{
		get
		{
			// Read from the native player on every access through the owned handle, so the value
			// follows whatever file the native side has loaded.
			WaveFormatExtensible Temp = Ixvotix.AudioLab.Native.TALASFPlayer.GetWaveFormat( this.Get_Own_Handle() );
			return Temp;
		}
	}

	public override void _VCL_RegisterPins()
	{
		// The pin is registered before the base pins, and _VCL_UnRegisterPins deletes it before
		// the base pins, so the two calls stay paired.
		OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
		base._VCL_UnRegisterPins();
	}

	public override void VCL_DestroyIntStorge()
	{
		base.VCL_DestroyIntStorge();
	}

	public override void MakeVCLInstance( [MarshalAs(UnmanagedType.U1)] bool FromAddRange )
	{
		// Only runs outside a constructor's update scope. When the call does not come from
		// AddRange, the internal storage is dropped after the defaults are set.
		if( m_InUpdate == 0 )
		{
			this._VCL_InitializeDefaults( false, false );

			if( ! FromAddRange )
				VCL_DestroyIntStorge();
		}
	}

	protected void _VCL_InitializeDefaults( [MarshalAs(UnmanagedType.U1)] bool FormInitSection, [MarshalAs(UnmanagedType.U1)] bool Opened )
	{
		// The library must be loaded before OpenVcl can create "TALASFPlayer" by name.
		Ixvotix.AudioLab.Native.TALASFPlayer._LoagVCLLibrary_();
		// Opened is true when the native object already exists, and then OpenVcl is skipped. In
		// constructors that raise m_InUpdate to 1 or more, the last argument reduces to
		// m_FromDesignMode.
		if( ! Opened )
			base.OpenVcl("TALASFPlayer", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 )) );

		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( OutputPin );

		// The base step is passed true for Opened because this method has already dealt with
		// opening.
		base._VCL_InitializeDefaults( FormInitSection, true );
	}

	public ASFPlayer(System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection, [MarshalAs(UnmanagedType.U1)] bool __unnamed002) : base(root, FormInitSection, false)
	{
		bool TempSucceeeded = false;
		try
		{
			// Raising m_InUpdate makes MakeVCLInstance skip work while the defaults are built.
			// Passing true for Opened here skips OpenVcl.
			++m_InUpdate;
			this._VCL_InitializeDefaults( root == null ? false : true, true );
			--m_InUpdate;
			TempSucceeeded = true;
		}
		finally
		{
			// TempSucceeeded stays false only when initialization threw, and in that case the base
			// part is disposed before the exception leaves the constructor.
			if( ! TempSucceeeded )
				base.Dispose( true );
		}
	}

	public ASFPlayer(System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection) : base(root, FormInitSection, false)
	{
		bool TempSucceeeded = false;
		try
		{
			++m_InUpdate;
			this._VCL_InitializeDefaults( root == null ? false : true, false );
			--m_InUpdate;
			TempSucceeeded = true;
		}
		finally
		{
			if( ! TempSucceeeded )
				base.Dispose( true );
		}
	}

	public ASFPlayer(
		[MarshalAs(UnmanagedType.U1)] bool FormInitSection) : base(FormInitSection)
	{
		bool TempSucceeeded = false;
		try
		{
			this._VCL_InitializeDefaults( FormInitSection, false );
			TempSucceeeded = true;
		}
		finally
		{
			if( ! TempSucceeeded )
				base.Dispose( true );
		}
	}

	public ASFPlayer(System.ComponentModel.IContainer container) : base(container)
	{
		bool TempSucceeeded = false;
		try
		{
			++m_InUpdate;
			this._VCL_InitializeDefaults( container == null ? false : true, false );
			--m_InUpdate;
			TempSucceeeded = true;
		}
		finally
		{
			if( ! TempSucceeeded )
				base.Dispose( true );
		}
	}

	public ASFPlayer(System.ComponentModel.IComponent root) : base(root)
	{
		bool TempSucceeeded = false;
		try
		{
			++m_InUpdate;
			this._VCL_InitializeDefaults( root == null ? false : true, false );
			--m_InUpdate;
			TempSucceeeded = true;
		}
		finally
		{
			if( ! TempSucceeeded )
				base.Dispose( true );
		}
	}

	public ASFPlayer(int unnamed) : base(100)
	{
		bool TempSucceeeded = false;
		try
		{
			this._VCL_InitializeDefaults( false, true );
			TempSucceeeded = true;
		}
		finally
		{
			if( ! TempSucceeeded )
				base.Dispose( true );
		}
	}

	public ASFPlayer() : base(100)
	{
		bool TempSucceeeded = false;
		try
		{
			this._VCL_InitializeDefaults( false, false );
			TempSucceeeded = true;
		}
		finally
		{
			if( ! TempSucceeeded )
				base.Dispose( true );
		}
	}

	/// <summary>
	/// Releases what this class adds on top of the base. It does nothing once m_IsDisposed is set,
	/// so a repeat call does not delete the pin twice.
	/// </summary>
	void Dispose()
	{
		if( m_IsDisposed )
			return;

		OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
		using (__m_VCL_OutputPin as IDisposable) {};
	}

	/// <summary>
	/// The finally block makes sure the base is still disposed if releasing the pin throws.
	/// </summary>
	protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool Disposing )
	{
		if( Disposing )
		{
			try
			{
				Dispose();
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
