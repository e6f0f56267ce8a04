/*
 * Wraps a native spectrum component: FFT settings, a list of frequency output pins, and a
 * FrequencyResult event raised from native code. _VCL_InitializeDefaults, called from every
 * constructor, loads the native library, opens the native object, and builds the event dispatcher
 * and pin list that the event, pin and dispose code later use. Settings live in a managed
 * temporary store while it exists, else in the native object reached by handle. Event handlers are
 * kept as a managed multicast delegate, which the dispatcher registers with the native object by
 * name.
 */
using System;
using System.Runtime.InteropServices;
using Vcl.Native;
using Vcl;
using System.ComponentModel;

namespace Ixvotix.AudioLab
{

	// ---------------------------------------------------------------------
	// Spectrum
	// ---------------------------------------------------------------------


    [ToolboxItem(true),
	Description ( "Multi channel audio spectrum." ),
	TypeConverter( typeof( Vcl.VCLCopmonentConverter ) ),
    Designer( typeof( Ixvotix.Design.AudioLab.LocalComponentDesigner ) ),
	System.Drawing.ToolboxBitmap(typeof(Spectrum))]
	public partial class Spectrum : CommonSplitter
	{
		/// <summary>
		/// Created in _VCL_InitializeDefaults and replaced by the FrequencyOutputPins setter;
		/// deleted and disposed in __Destroy.
		/// </summary>
		OpenWire.Proxy.PinList __m_VCL_FrequencyOutputPins;
		/// <summary>
		/// Forwards native OnFrequencyResult calls to __m_VCL_OnFrequencyResult; it must exist
		/// before event add or remove, VCL_PopulateFromStorage or __Destroy, because each of them
		/// dereferences it.
		/// </summary>
		Ixvotix.AudioLab.Native.ALSpectrum._FrequencyEvent_ __m_VCL_OnFrequencyResultDispatch;

		#region 'Designer Support Routines'

		/// <summary>
		/// Pending FFT settings, held while property access is routed to managed memory instead of
		/// the native object.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<int> Order;
			public Vcl.VclTmpStorage<uint> SamplingWindowStep;
			public Vcl.VclTmpStorage<Ixvotix.SignalLab.FourierNormalization> Normalization;
			public Vcl.VclTmpStorage<Ixvotix.AudioLab.LdBMode> ModedB;
			public Vcl.VclTmpStorage<bool> Synchronize;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage([MarshalAs(UnmanagedType.U1)] bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ TmpStorage = new __T_VCL_TMP_STORAGE__();

				// With no native object to read from, the store starts with no value assigned.
				if( this.Get_Own_Handle() == 0 )
				{
				}
				else
				{
					TmpStorage.Order.Set( Order );
					TmpStorage.SamplingWindowStep.Set( SamplingWindowStep );
					TmpStorage.Normalization.Set( Normalization );
					TmpStorage.ModedB.Set( ModedB );
					TmpStorage.Synchronize.Set( Synchronize );
				}

				__VCL_TMP_Storage__ = TmpStorage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			if( this.Get_Own_Handle() != 0 )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ TmpStorage = __VCL_TMP_Storage__;
					// The store is detached before the setters run, so they write to the native
					// object rather than back into the store; only assigned fields are applied.
					__VCL_TMP_Storage__ = null;

					if( TmpStorage.Order.IsAssigned() )
						Order = TmpStorage.Order.Get();

					if( TmpStorage.SamplingWindowStep.IsAssigned() )
						SamplingWindowStep = TmpStorage.SamplingWindowStep.Get();

					if( TmpStorage.Normalization.IsAssigned() )
						Normalization = TmpStorage.Normalization.Get();

					if( TmpStorage.ModedB.IsAssigned() )
						ModedB = TmpStorage.ModedB.Get();

					if( TmpStorage.Synchronize.IsAssigned() )
						Synchronize = TmpStorage.Synchronize.Get();


					if( TmpStorage is IDisposable )
						( ( IDisposable )TmpStorage ).Dispose();
				}

				// Re-registers any current handlers against the current native handle, so handlers
				// added earlier are attached to this native object; with no handlers nothing
				// changes.
				__m_VCL_OnFrequencyResultDispatch.CheckReff( this.Get_Own_Handle(), "OnFrequencyResult", __m_VCL_OnFrequencyResult );
			}

			base.VCL_PopulateFromStorage();
		}

		#endregion

		#region 'Native Event Routing Records'

		/// <summary>
		/// Managed multicast chain of FrequencyResult handlers; the dispatcher holds the same chain
		/// and invokes it with this component as sender.
		/// </summary>
		Ixvotix.AudioLab.FrequencyEvent		__m_VCL_OnFrequencyResult = null;

		#endregion

		#region 'Native Event Slots'

		[Description( "Occurs when highest amplitude frequency is detected." )]
		public event Ixvotix.AudioLab.FrequencyEvent FrequencyResult
		{
			add
			{
				// The whole combined chain, not just the new handler, is handed to the dispatcher,
				// which stores it and registers the native event under the "OnFrequencyResult"
				// name.
				__m_VCL_OnFrequencyResult += value;
				__m_VCL_OnFrequencyResultDispatch.AddReff( this.Get_Own_Handle(), "OnFrequencyResult", __m_VCL_OnFrequencyResult );
			}

			remove
			{
				// When the last handler is removed the chain becomes null and the dispatcher
				// clears the native registration; otherwise it keeps the remaining chain.
				__m_VCL_OnFrequencyResult -= value;
				__m_VCL_OnFrequencyResultDispatch.RemoveReff( this.Get_Own_Handle(), "OnFrequencyResult", __m_VCL_OnFrequencyResult );
			}
		}

		#endregion

		#region 'VCL Component Routines' 

		#region 'Pins'


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("OpenWire"), Browsable(true),
		Description("List of Single Sample Real(double) data Highest Frequency Output Pins.")]
		public OpenWire.Proxy.PinList FrequencyOutputPins
		{
			get { return __m_VCL_FrequencyOutputPins; }
			set
			{
				// Builds a fresh PinList from the assigned list, bound to this component under the
				// same name, and registers it with OpenWire.
				__m_VCL_FrequencyOutputPins = new OpenWire.Proxy.PinList(this, "FrequencyOutputPins", value);
				OpenWire.Proxy.Pin.OWPinRegister(FrequencyOutputPins);
			}
		}

		/// <summary>
		/// These pins are registered before the base registers its own pins, and deleted before the
		/// base unregisters its own.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister(FrequencyOutputPins);
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted(FrequencyOutputPins);
			base._VCL_UnRegisterPins();
		}

		#endregion

		#region 'Populate Storage'


		#endregion
		#region 'Runtime Instance'
		public override void VCL_DestroyIntStorge()
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__ is IDisposable )
					( ( IDisposable )__VCL_TMP_Storage__ ).Dispose();
				// After this, property access goes to the native object.
				__VCL_TMP_Storage__ = null; 
			}

			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Acts only when no update is in progress (m_InUpdate is 0). It opens the native object
		/// with defaults and, unless called while adding a range, discards the temporary store.
		/// </summary>
		public override void MakeVCLInstance( [MarshalAs(UnmanagedType.U1)] bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults(false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorge();
			}
		}
		#endregion
		#region 'Defaults Routine'
		protected void _VCL_InitializeDefaults( [MarshalAs(UnmanagedType.U1)] bool FormInitSection, [MarshalAs(UnmanagedType.U1)] bool Opened )
		{
			// The native library is loaded before OpenVcl asks for a "TALSpectrum" instance.
			Ixvotix.AudioLab.Native.TALSpectrum._LoagVCLLibrary_();

			if( !Opened )
				OpenVcl( "TALSpectrum", FormInitSection, ( ( ( !m_FromDesignMode ) && ( m_InUpdate != 0 ) ) ? false : true ) );

			// Passing this makes the component the sender of every FrequencyResult call.
			__m_VCL_OnFrequencyResultDispatch = new Ixvotix.AudioLab.Native.ALSpectrum._FrequencyEvent_( this );

			// The pin list is registered here, and then the base initializes with Opened set to
			// true, because the native object was opened above or was passed in as already open.
			__m_VCL_FrequencyOutputPins = new OpenWire.Proxy.PinList(this, "FrequencyOutputPins"); OpenWire.Proxy.Pin.OWPinRegister(FrequencyOutputPins);
			base._VCL_InitializeDefaults( FormInitSection, true );
		}
		#endregion
		#region 'Constructors'
		/// <summary>
		/// Passes Opened as true, so OpenVcl is skipped; m_InUpdate is raised around
		/// initialization, and the form-init flag is taken from whether root is non-null.
		/// </summary>
		public Spectrum( System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection, [MarshalAs(UnmanagedType.U1)] bool __unnamed002 ) : base( root, FormInitSection, false )
		{
			bool ConstructorDone = false;

			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults( root != null, true );
				--m_InUpdate;
				ConstructorDone = true;
			}
			finally
			{
				if( !ConstructorDone )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// m_InUpdate is raised during initialization, so outside design mode OpenVcl gets false as
		/// its last argument; for example, a non-null root with m_FromDesignMode false opens with
		/// false.
		/// </summary>
		public Spectrum( System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection ) : base( root, FormInitSection, false )
		{
			bool ConstructorDone = false;

			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults( root != null, false );
				--m_InUpdate;
				ConstructorDone = true;
			}
			finally
			{
				if( !ConstructorDone )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Does not raise m_InUpdate, unlike the container and root constructors.
		/// </summary>
		public Spectrum( [MarshalAs(UnmanagedType.U1)] bool FormInitSection ) : base( FormInitSection )
		{
			bool ConstructorDone = false;

			try
			{
				_VCL_InitializeDefaults( FormInitSection, false );
				ConstructorDone = true;
			}
			finally
			{
				if( !ConstructorDone )
					base.Dispose( true );
			}
		}

		public Spectrum( System.ComponentModel.IContainer container ) : base( container )
		{
			bool ConstructorDone = false;

			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults( container != null, false );
				--m_InUpdate;
				ConstructorDone = true;
			}
			finally
			{
				if( !ConstructorDone )
					base.Dispose( true );
			}
		}

		public Spectrum( System.ComponentModel.IComponent root ) : base( root )
		{
			bool ConstructorDone = false;

			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults( root != null, false );
				--m_InUpdate;
				ConstructorDone = true;
			}
			finally
			{
				if( !ConstructorDone )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// The base is built with 100 and Opened is passed as true, so no native object is opened
		/// here.
		/// </summary>
		public Spectrum( int _unused ) : base(100)
		{
			bool ConstructorDone = false;

			try
			{
				_VCL_InitializeDefaults( false, true );
				ConstructorDone = true;
			}
			finally
			{
				if( !ConstructorDone )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Uses the same base argument as the int constructor, but opens the native object.
		/// </summary>
		public Spectrum() : base(100)
		{
			bool ConstructorDone = false;

			try
			{
				_VCL_InitializeDefaults(false, false );
				ConstructorDone = true;
			}
			finally
			{
				if( !ConstructorDone )
					base.Dispose( true );
			}
		}


		#endregion 'Constructors'

		#region 'Properties'

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor)),
		DefaultValue((int)8),
		Browsable(true),
		Description( "The order of the Fast Fourier Transformation." )]
		public int Order
		{
			// Order is read through the native spectrum API by own handle, with 8 as the default
			// when there is neither store nor handle.
			get { return ( __VCL_TMP_Storage__ != null ) ? __VCL_TMP_Storage__.Order.Get() : ( ( Get_Own_Handle() != 0 ) ? Ixvotix.AudioLab.Native.TALSpectrum.GetOrder( Get_Own_Handle() ) : (int)8 ); }
			set
			{
				// With no handle and no store, a store is created, so a value set before the
				// native object exists is kept until VCL_PopulateFromStorage applies it.
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Order.Set( value );
				else
					Ixvotix.AudioLab.Native.TALSpectrum.SetOrder( Get_Own_Handle(), value );
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor)),
		Description( "Step in samples when the next FFT will be applied." ),
		Browsable(true)]
		public uint SamplingWindowStep
		{
			// Reads the native cardinal property through the VCL handle; with neither store nor
			// handle the result is 0.
			get { return ( __VCL_TMP_Storage__ != null ) ? __VCL_TMP_Storage__.SamplingWindowStep.Get() : ( ( Get_Own_Handle() != 0 ) ? Vcl.Native.Access.VCL_GetCardinalProperty( Get_VCL_Handle(), "SamplingWindowStep" ) : 0u ); }
			set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.SamplingWindowStep.Set( value );
				else
					Vcl.Native.Access.VCL_SetCardinalProperty( Get_VCL_Handle(), "SamplingWindowStep", value );
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor)),
		Description( "The normalization type for the FFT operation." ),
		Browsable(true),
		DefaultValue(Ixvotix.SignalLab.FourierNormalization.Unitary)]
		public Ixvotix.SignalLab.FourierNormalization Normalization
		{
			// The value is sent to native code as its enum
			// integer.
			get
			{
				// Read back in the same way as the setter writes: storage first, then the native
				// object, else the DefaultValue.
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Normalization.IsAssigned() )
					return __VCL_TMP_Storage__.Normalization.Get();
				if( Get_Own_Handle() != 0 )
					return ( Ixvotix.SignalLab.FourierNormalization )Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Normalization" );
				return Ixvotix.SignalLab.FourierNormalization.Unitary;
			}
			set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Normalization.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Normalization", (int)value );
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor)),
		DefaultValue(Ixvotix.AudioLab.LdBMode.None),
		Description( "Specifies if the dB mode." ),
		Browsable(true)]
		public Ixvotix.AudioLab.LdBMode ModedB
		{
			get
			{
				// Read back in the same way as the setter writes: storage first, then the native
				// object, else the DefaultValue.
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.ModedB.Get();
				if( Get_Own_Handle() != 0 )
					return ( Ixvotix.AudioLab.LdBMode )Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "ModedB" );
				return Ixvotix.AudioLab.LdBMode.None;
			}
			set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.ModedB.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "ModedB", (int)value );
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor)),
		DefaultValue(true),
		Description( "Specifies if the OnFrequencyResult event will be synchronized with the main thread." ),
		Browsable(true)]
		public bool Synchronize
		{
			// The native object stores Synchronize as an integer: any nonzero value reads as true,
			// and the setter writes 1 or 0. With neither store nor handle it reads as true.
			[return: MarshalAs(UnmanagedType.U1)] get { return ( __VCL_TMP_Storage__ != null ) ? __VCL_TMP_Storage__.Synchronize.Get() : ( ( Get_Own_Handle() != 0 ) ? ( Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Synchronize" ) != 0 ) : true ); }
			[param: MarshalAs(UnmanagedType.U1)] set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Synchronize.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Synchronize", ( value ) ? 1 : 0 );
			}
		}

		#endregion 'Properties'

		#region 'Destructor'

		void __Destroy( )
		{
			if( m_IsDisposed )
				return;

			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__ is IDisposable )
					( ( IDisposable )__VCL_TMP_Storage__ ).Dispose();
			}

			// Removes the native OnFrequencyResult registration before the pins are deleted and
			// the pin list disposed.
			__m_VCL_OnFrequencyResultDispatch.ClearReff( Get_Own_Handle(), "OnFrequencyResult");

			OpenWire.Proxy.Pin.OWPinDeleted(FrequencyOutputPins); if( __m_VCL_FrequencyOutputPins != null ) { __m_VCL_FrequencyOutputPins.Dispose(); }
		}

		/// <summary>
		/// base.Dispose(true) runs in finally, so the base cleanup happens even if __Destroy
		/// throws.
		/// </summary>
		protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
		 {
			if( disposing )
			{
				try
				{
					__Destroy();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose( false );
		}

		#endregion 'Destructor'
		#endregion 'VCL Component Routines' 

	}
}
