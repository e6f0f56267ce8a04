/*
 * Wraps a native signal generator as a designable .NET component with five settings (SignalType,
 * Phase, Amplitude, Frequency, Asymmetry) and a FrequencyPin state pin. Each setting lives either
 * in a temporary storage object or in the native instance reached through the handle. Accessors
 * check storage first, then the handle, then a fixed default. VCL_PopulateStorage copies native
 * values into storage, and VCL_PopulateFromStorage pushes the assigned values back once a handle
 * exists. Constructors and MakeVCLInstance open the native instance through
 * _VCL_InitializeDefaults, and Dispose releases the storage and the pin.
 */
namespace Ixvotix
{
namespace AudioLab
{
[System.ComponentModel.Description(@"Tone, Triangle or Rectangle audio signal generator.")]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.Drawing.ToolboxBitmap(typeof(Ixvotix.AudioLab.SignalGen))]
[System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
[System.ComponentModel.ToolboxItem(true)]
public class SignalGen : CommonGen
{
	/// <summary>
	/// Replaced by a new StatePin on every FrequencyPin assignment and on every
	/// _VCL_InitializeDefaults call, and registered with OpenWire right after each replacement.
	/// </summary>
	private OpenWire.Proxy.StatePin __m_VCL_FrequencyPin;

	/// <summary>
	/// Holds pending setting values. While it is null, the accessors read and write the native
	/// instance directly.
	/// </summary>
	private SignalGen.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	public override bool Get_Has_Storage()
	{
		bool __result__ = __VCL_TMP_Storage__ != null ? true : false;
		return __result__;
	}

	/// <summary>
	/// Storage is created only when none exists, so a repeated call keeps the values already
	/// pending instead of overwriting them.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if(__VCL_TMP_Storage__ == null)
		{
			SignalGen.__T_VCL_TMP_STORAGE__ __VCL_TMP_TMP_Storage__ = new SignalGen.__T_VCL_TMP_STORAGE__();

			// With a live handle, each current native value is captured into the new storage. With
			// no handle, the storage starts empty and no slot is assigned.
			if(Get_Own_Handle() != 0)
			{
				__VCL_TMP_TMP_Storage__.SignalType.Set(this.SignalType);
				__VCL_TMP_TMP_Storage__.Phase.Set(Phase);
				__VCL_TMP_TMP_Storage__.Amplitude.Set(Amplitude);
				__VCL_TMP_TMP_Storage__.Frequency.Set(Frequency);
				__VCL_TMP_TMP_Storage__.Asymmetry.Set(Asymmetry);
			}

			__VCL_TMP_Storage__ = __VCL_TMP_TMP_Storage__;
		}

		base.VCL_PopulateStorage(InvalidateHandle);
	}

	public override void VCL_PopulateFromStorage()
	{
		// Does nothing here unless both a handle and pending storage exist, but the base call
		// below still runs.
		if((Get_Own_Handle() != 0) && (__VCL_TMP_Storage__ != null))
		{
			SignalGen.__T_VCL_TMP_STORAGE__ __VCL_TMP_TMP_Storage__ = __VCL_TMP_Storage__;
			// The setters write into storage whenever it is non-null, so it is detached first.
			// This makes each assignment below reach the native instance instead of going back
			// into storage.
			__VCL_TMP_Storage__ = null;

			// Only slots that were explicitly set are pushed. Example: if only Frequency was set
			// to 440 before the handle existed, just Frequency is written and the other four
			// native values stay as they are.
			if(__VCL_TMP_TMP_Storage__.SignalType.IsAssigned())
				this.SignalType = __VCL_TMP_TMP_Storage__.SignalType.Get();

			if(__VCL_TMP_TMP_Storage__.Phase.IsAssigned())
				Phase = __VCL_TMP_TMP_Storage__.Phase.Get();

			if(__VCL_TMP_TMP_Storage__.Amplitude.IsAssigned())
				Amplitude = __VCL_TMP_TMP_Storage__.Amplitude.Get();

			if(__VCL_TMP_TMP_Storage__.Frequency.IsAssigned())
				Frequency = __VCL_TMP_TMP_Storage__.Frequency.Get();

			if(__VCL_TMP_TMP_Storage__.Asymmetry.IsAssigned())
				Asymmetry = __VCL_TMP_TMP_Storage__.Asymmetry.Get();

			if(__VCL_TMP_TMP_Storage__ is System.IDisposable) ((System.IDisposable)(__VCL_TMP_TMP_Storage__)).Dispose();

		}

		base.VCL_PopulateFromStorage();
	}

	[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description(@"The frequency input pin of the generator.")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Category(@"OpenWire")]
	public OpenWire.Proxy.StatePin FrequencyPin
	{
		get
		{
			OpenWire.Proxy.StatePin __result__ = __m_VCL_FrequencyPin;
			return __result__;
		}

		set
		{
			// Wraps the given pin in a new StatePin bound to this component and registers it on
			// each assignment.
			__m_VCL_FrequencyPin = new OpenWire.Proxy.StatePin(this, "FrequencyPin", value);
			OpenWire.Proxy.Pin.OWPinRegister(FrequencyPin);
		}
	}

	[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description(@"The signal type - Tone, Triangle, ChainSaw, Square.")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue(Ixvotix.AudioLab.SignalType.Tone)]
	[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
	public Ixvotix.AudioLab.SignalType SignalType
	{
		get
		{
			Ixvotix.AudioLab.SignalType __result__;

			// Storage answers only when SignalType itself was assigned there. Otherwise the native
			// integer is read and cast to the enum, and with no handle Tone is returned, matching
			// the DefaultValue attribute.
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.SignalType.IsAssigned())
			{
				__result__ = __VCL_TMP_Storage__.SignalType.Get();
				return __result__;
			}
			else
			if(Get_Own_Handle() != 0)
			{
				int ___fresult = Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "SignalType");
				__result__ = (Ixvotix.AudioLab.SignalType)(___fresult);
			}
			else
				__result__ = Ixvotix.AudioLab.SignalType.Tone;

			return __result__;
		}

		set
		{
			// This is the setter rule for all five settings. With no handle, storage is created on
			// demand. Once storage exists, the value goes there even if a handle has since
			// appeared. Only when there is a handle and no storage is the native property written,
			// here as the enum's integer value.
			if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new SignalGen.__T_VCL_TMP_STORAGE__();

			if(__VCL_TMP_Storage__ != null)
			{
				__VCL_TMP_Storage__.SignalType.Set(value);
				return;
			}

			Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "SignalType", (int)(value));
		}
	}

	[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description(@"The initial Phase of the generated periodic signal.")]
	public float Phase
	{
		get
		{
			float __result__;

			// Unlike SignalType, any existing storage answers the read even if Phase was never set
			// on it, so the result is whatever that slot holds. With no storage and no handle, the
			// result is 0.
			if(__VCL_TMP_Storage__ != null)
			{
				__result__ = __VCL_TMP_Storage__.Phase.Get();
				return __result__;
			}
			else
			if(Get_Own_Handle() != 0)
				__result__ = (float)(Vcl.Native.Access.VCL_GetFloatProperty(Get_VCL_Handle(), "Phase"));
			else
				__result__ = (float)(0);

			return __result__;
		}

		set
		{
			if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new SignalGen.__T_VCL_TMP_STORAGE__();

			if(__VCL_TMP_Storage__ != null)
			{
				__VCL_TMP_Storage__.Phase.Set(value);
				return;
			}

			Vcl.Native.Access.VCL_SetFloatProperty(Get_VCL_Handle(), "Phase", value);
		}
	}

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description(@"The Amplitude of the generated signal.")]
	[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public int Amplitude
	{
		get
		{
			int __result__;

			if(__VCL_TMP_Storage__ != null)
			{
				__result__ = __VCL_TMP_Storage__.Amplitude.Get();
				return __result__;
			}
			else
			if(Get_Own_Handle() != 0)
				__result__ = Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "Amplitude");
			else
				__result__ = (int)(0);

			return __result__;
		}

		set
		{
			if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new SignalGen.__T_VCL_TMP_STORAGE__();

			if(__VCL_TMP_Storage__ != null)
			{
				__VCL_TMP_Storage__.Amplitude.Set(value);
				return;
			}

			Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "Amplitude", value);
		}
	}

	[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description(@"The Frequency of the generated periodic signal.")]
	public double Frequency
	{
		get
		{
			double __result__;

			if(__VCL_TMP_Storage__ != null)
			{
				__result__ = __VCL_TMP_Storage__.Frequency.Get();
				return __result__;
			}
			else
			if(Get_Own_Handle() != 0)
				__result__ = (double)(Vcl.Native.Access.VCL_GetDoubleProperty(Get_VCL_Handle(), "Frequency"));
			else
				__result__ = (double)(0);

			return __result__;
		}

		set
		{
			if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new SignalGen.__T_VCL_TMP_STORAGE__();

			if(__VCL_TMP_Storage__ != null)
			{
				__VCL_TMP_Storage__.Frequency.Set(value);
				return;
			}

			Vcl.Native.Access.VCL_SetDoubleProperty(Get_VCL_Handle(), "Frequency", value);
		}
	}

	[System.ComponentModel.Browsable(true)]
	[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description(@"The Amplitude of generated triangle signal.")]
	[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
	public double Asymmetry
	{
		get
		{
			double __result__;

			if(__VCL_TMP_Storage__ != null)
			{
				__result__ = __VCL_TMP_Storage__.Asymmetry.Get();
				return __result__;
			}
			else
			if(Get_Own_Handle() != 0)
				__result__ = (double)(Vcl.Native.Access.VCL_GetDoubleProperty(Get_VCL_Handle(), "Asymmetry"));
			else
				__result__ = (double)(0);

			return __result__;
		}

		set
		{
			if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new SignalGen.__T_VCL_TMP_STORAGE__();

			if(__VCL_TMP_Storage__ != null)
			{
				__VCL_TMP_Storage__.Asymmetry.Set(value);
				return;
			}

			Vcl.Native.Access.VCL_SetDoubleProperty(Get_VCL_Handle(), "Asymmetry", value);
		}
	}

	[System.ComponentModel.Description(@"Returns the current phase of the signal generator")]
	[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Browsable(false)]
	public float CurrentPhase
	{
		get
		{
			// Reads the native instance directly, with no storage check, so it does not reflect
			// settings still pending in storage.
			float __result__ = Ixvotix.AudioLab.Native.TALSignalGen.GetVC_CurrentPhase(Get_Own_Handle());
			return __result__;
		}
	}

	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister(FrequencyPin);
		base._VCL_RegisterPins();		
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted(FrequencyPin);
		base._VCL_UnRegisterPins();		
	}

	/// <summary>
	/// Discards pending values without applying them to the native instance, then lets the base
	/// discard its own.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		if(__VCL_TMP_Storage__ != null)
		{
			if(__VCL_TMP_Storage__ is System.IDisposable) ((System.IDisposable)(__VCL_TMP_Storage__)).Dispose();
			__VCL_TMP_Storage__ = null;
		}

		 base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Acts only when m_InUpdate is 0: it opens the native instance and recreates the pin. Storage
	/// is then dropped unless the call comes from an add-range operation.
	/// </summary>
	public override void MakeVCLInstance(bool FromAddRange)
	{
		if(m_InUpdate == 0)
		{
			_VCL_InitializeDefaults(false, false);
			if(!FromAddRange)
				VCL_DestroyIntStorge();
		}
		
	}

	/// <summary>
	/// Loads the native library and opens a "TALSignalGen" instance unless Opened is true. The
	/// third OpenVcl argument reduces to m_FromDesignMode || m_InUpdate == 0. Inside the counted
	/// constructors m_InUpdate is 1, so the argument equals m_FromDesignMode. The base is always
	/// called with Opened set to true.
	/// </summary>
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		Ixvotix.AudioLab.Native.TALSignalGen._LoagVCLLibrary_();
		if (!Opened)
			OpenVcl("TALSignalGen", FormInitSection, !(!m_FromDesignMode && m_InUpdate != 0));
		__m_VCL_FrequencyPin = new OpenWire.Proxy.StatePin(this, "FrequencyPin");
		OpenWire.Proxy.Pin.OWPinRegister(FrequencyPin);
		
		base._VCL_InitializeDefaults( FormInitSection, true );	
	}

	/// <summary>
	/// Passes Opened as true, so this overload never calls OpenVcl. If _VCL_InitializeDefaults
	/// throws, the decrement is skipped and f_Constructed stays false, so the finally block
	/// disposes the base.
	/// </summary>
	public SignalGen(System.ComponentModel.IComponent root, bool FormInitSection, bool __unnamed002) : base( root, FormInitSection, false )
	{
		bool f_Constructed = false;
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults(root != null, true);
			--m_InUpdate;
			f_Constructed = true;
		}
		finally
		{
			if(!f_Constructed)
				base.Dispose(true);
		}
	}

	public SignalGen(System.ComponentModel.IComponent root, bool FormInitSection) : base( root, FormInitSection, false )
	{
		bool f_Constructed = false;
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults(root != null, false);
			--m_InUpdate;
			f_Constructed = true;
		}
		finally
		{
			if(!f_Constructed)
				base.Dispose(true);
		}
	}

	/// <summary>
	/// Leaves m_InUpdate untouched and passes FormInitSection through as given, rather than
	/// deriving it from a non-null root.
	/// </summary>
	public SignalGen(bool FormInitSection) : base( FormInitSection )
	{
		bool f_Constructed = false;
		try
		{
			_VCL_InitializeDefaults(FormInitSection, false);
			f_Constructed = true;
		}
		finally
		{
			if(!f_Constructed)
				base.Dispose(true);
		}
	}

	public SignalGen(System.ComponentModel.IContainer container) : base( container )
	{
		bool f_Constructed = false;
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults(container != null, false);
			--m_InUpdate;
			f_Constructed = true;
		}
		finally
		{
			if(!f_Constructed)
				base.Dispose(true);
		}
	}

	public SignalGen(System.ComponentModel.IComponent root) : base( root )
	{
		bool f_Constructed = false;
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults(root != null, false);
			--m_InUpdate;
			f_Constructed = true;
		}
		finally
		{
			if(!f_Constructed)
				base.Dispose(true);
		}
	}

	/// <summary>
	/// Opened is true here, so no native instance is opened. The parameterless constructor below
	/// makes the same base call but does open one.
	/// </summary>
	public SignalGen(int __unnamed000) : base( 100 )
	{
		bool f_Constructed = false;
		try
		{
			_VCL_InitializeDefaults(false, true);
			f_Constructed = true;
		}
		finally
		{
			if(!f_Constructed)
				base.Dispose(true);
		}
	}

	public SignalGen() : base( 100 )
	{
		bool f_Constructed = false;
		try
		{
			_VCL_InitializeDefaults(false, false);
			f_Constructed = true;
		}
		finally
		{
			if(!f_Constructed)
				base.Dispose(true);
		}
	}

	/// <summary>
	/// Returns early once disposed, so a repeated Dispose does not delete the pin registration
	/// again.
	/// </summary>
	void InternalDiposeDesignerManagedVars()
	{
		if ( m_IsDisposed )
			return;

		if(__VCL_TMP_Storage__ is System.IDisposable) ((System.IDisposable)(__VCL_TMP_Storage__)).Dispose();
		OpenWire.Proxy.Pin.OWPinDeleted(FrequencyPin);
			if(__m_VCL_FrequencyPin is System.IDisposable) ((System.IDisposable)(__m_VCL_FrequencyPin)).Dispose();
	}

	/// <summary>
	/// base.Dispose(true) sits in finally, so base cleanup runs even if releasing the storage or
	/// pin throws. The Disposing false path skips this class's cleanup entirely.
	/// </summary>
	protected override void Dispose( bool Disposing )
	{
		if(Disposing)
			try
			{
				InternalDiposeDesignerManagedVars();			
			}
			finally
			{
				base.Dispose(true);
			}

		else
			base.Dispose(false);

	}

#region Variables Storage
	/// <summary>
	/// One slot per setting. IsAssigned on a slot lets VCL_PopulateFromStorage and the SignalType
	/// getter tell set values from untouched ones.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<Ixvotix.AudioLab.SignalType> SignalType;

		public Vcl.VclTmpStorage<float> Phase;

		public Vcl.VclTmpStorage<int> Amplitude;

		public Vcl.VclTmpStorage<double> Frequency;

		public Vcl.VclTmpStorage<double> Asymmetry;

	}


#endregion
}
}
}
