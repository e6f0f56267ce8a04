/*
 * Wraps a native queued-switch channel item and its nested queuing settings as designer-visible
 * .NET properties. Each property read or write goes to one of two places: a managed record of
 * pending values, or the native object through its handle. The record is used whenever it exists,
 * or is created when no handle exists. VCL_PopulateStorage snapshots native values into the
 * record. VCL_PopulateFromStorage replays the assigned values onto the native object and drops the
 * record, so native values are kept only if the snapshot runs first. QueuedInputItem owns a
 * QueuedInputQueuing child, an OpenWire sink pin and two event dispatchers, and creates, rebinds
 * and disposes them together with itself.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;
using Vcl.Native;

namespace Ixvotix.AudioLab
{
	#region TQueuedInputQueuing

	/// <summary>
	/// Holds the Enabled flag of a channel's queuing. QueuedInputItem creates it as its "Queuing"
	/// child.
	/// </summary>
	[Description ("Queuing Input settings class.")]
	[ToolboxItem(false)]
	public class QueuedInputQueuing : VclProperty
	{
		/// <summary>
		/// True while values are pending in the managed record rather than living on the native
		/// object. Child constructors ask the container this to decide whether to start in storage
		/// mode.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Get_Has_Storage()
		{
			bool retValue = __VCL_TMP_Storage__ != null;
			return retValue;
		}

		/// <summary>
		/// Pending-value record. Each field remembers whether it was assigned, so only values
		/// actually set are replayed onto the native object.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Enabled;
		}

		private __T_VCL_TMP_STORAGE__		__VCL_TMP_Storage__;

		/// <summary>
		/// An existing record is kept untouched, so pending values are never overwritten by a
		/// second snapshot. With a handle, the current native Enabled is captured into the new
		/// record. Without one, the record starts empty.
		/// </summary>
		public override void VCL_PopulateStorage([MarshalAs(UnmanagedType.U1)] bool InvalidateHandle)
		{
			if(__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ tmpVCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();

				if(Get_Own_Handle() != 0)
				{
					tmpVCL_TMP_Storage.Enabled.Set( this.Enabled );
				}

				__VCL_TMP_Storage__ = tmpVCL_TMP_Storage;
			}
			// The base runs whether or not a record was created here.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			// Replays only when both a handle and a record exist; otherwise the record stays as it
			// is.
			if((Get_Own_Handle() != 0) && (__VCL_TMP_Storage__ != null))
			{
				__T_VCL_TMP_STORAGE__ tmpVCL_TMP_Storage = __VCL_TMP_Storage__;
				// The record is cleared before the assignments below so the Enabled setter finds
				// no storage and writes to the native object instead of back into the record.
				__VCL_TMP_Storage__ = null;

				if( tmpVCL_TMP_Storage.Enabled.IsAssigned() )
					this.Enabled = tmpVCL_TMP_Storage.Enabled.Get();

				if( tmpVCL_TMP_Storage is IDisposable )
					((IDisposable) tmpVCL_TMP_Storage).Dispose();
			}
			base.VCL_PopulateFromStorage();
		}

		[Description ("Enables/Disables the queuing.")]
		[Browsable (true)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Visible)]
		[Editor (typeof (Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof (UITypeEditor))]
		[DefaultValue (false)]
		public bool Enabled
		{
			// The record takes precedence over the native value, so a value set while pending is
			// what readers see even after a handle exists. The native property is an integer, and
			// any nonzero value reads as true. With neither record nor handle it returns false.
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				if(__VCL_TMP_Storage__ != null)
					return __VCL_TMP_Storage__.Enabled.Get();
				else if(Get_Own_Handle() != 0)
					return Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "Enabled") != 0;
				else
					return false;
			}

			// A write with no handle and no record starts a record, so the value is kept rather
			// than lost. While a record exists, the value goes there even if a handle exists, and
			// reaches the native side only at the next VCL_PopulateFromStorage. Natively, true and
			// false are sent as 1 and 0.
			[param: MarshalAs(UnmanagedType.U1)] set
			{
				if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if(__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.Enabled.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "Enabled", value ? 1 : 0);
			}
		}

		/// <summary>
		/// Drops pending values without replaying them, then lets the base do the same at its
		/// level.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			if(__VCL_TMP_Storage__ != null)
			{
				if( __VCL_TMP_Storage__ is IDisposable )
					((IDisposable) __VCL_TMP_Storage__).Dispose();

				__VCL_TMP_Storage__ = null;
			}

			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Creates no record, so property access follows the handle the base reports.
		/// </summary>
		public QueuedInputQueuing(int handle) :
			base(handle)
		{
		}

		/// <summary>
		/// Copies Enabled from other in this order of preference. First comes other's pending
		/// record, from which only assigned values are copied. Next comes other's live value. When
		/// other has neither a record nor a handle, nothing is copied and defaults remain. This
		/// object's own setter then decides whether the copy lands in its record or on its handle.
		/// </summary>
		public QueuedInputQueuing(IVclContainer container, int handle, QueuedInputQueuing other ) :
			base(container, handle, other)
		{
			// final stays false only if something throws before the end of the try; the finally
			// then disposes the half-built object through the base.
			bool final = false;
			try
			{
				// Starts in storage mode when the container is, so values set on this child stay
				// pending alongside the container's.
				if(container.Get_Has_Storage())
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( other == null )
				{
					final = true;
					return;
				}

				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
						this.Enabled = other.__VCL_TMP_Storage__.Enabled.Get();

					final = true;
					return;
				}

				if( ( ! other.Get_Has_Storage() ) && ( other.Get_Own_Handle() == 0 ) )
				{
					final = true;
					return;
				}

				this.Enabled = other.Enabled;

				final = true;
			}
			finally
			{
				if( ! final )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Same storage decision as the copying constructors, without copying anything.
		/// </summary>
		public QueuedInputQueuing(IVclContainer container, int handle) :
			base(container, handle)
		{
			bool final = false;
			try
			{
				if( ! container.Get_Has_Storage() )
				{
					final = true;
					return;
				}

				this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				final = true;
			}
			finally
			{
				if( ! final )
					base.Dispose( true );
			}
		}

		public QueuedInputQueuing(IVclContainer container, string property_name, QueuedInputQueuing other) :
			base(container, property_name, other)
		{
			bool final = false;
			try
			{
				if(container.Get_Has_Storage())
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( other == null )
				{
					final = true;
					return;
				}

				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
						this.Enabled = other.__VCL_TMP_Storage__.Enabled.Get();

					final = true;
					return;
				}

				if( ( ! other.Get_Has_Storage() ) && ( other.Get_Own_Handle() == 0 ) )
				{
					final = true;
					return;
				}

				this.Enabled = other.Enabled;

				final = true;
			}
			finally
			{
				if( ! final )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Named-property variant: a record only if the container has one.
		/// </summary>
		public QueuedInputQueuing(IVclContainer container, string property_name) :
			base(container, property_name)
		{
			bool final = false;
			try
			{
				if( ! container.Get_Has_Storage() )
				{
					final = true;
					return;
				}

				this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				final = true;
			}
			finally
			{
				if( ! final )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Container-only variant, with the same storage rule.
		/// </summary>
		public QueuedInputQueuing(IVclContainer container) :
			base(container)
		{
			bool final = false;
			try
			{
				if( ! container.Get_Has_Storage() )
				{
					final = true;
					return;
				}

				this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				final = true;
			}
			finally
			{
				if( ! final )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// With no container or handle, values can only be pending, so a record is always created.
		/// </summary>
		public QueuedInputQueuing() :
			base()
		{
			bool final = false;
			try
			{
				this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				final = true;
			}
			finally
			{
				if( ! final )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Returns early on an already disposed object so repeated disposal does not repeat
		/// cleanup.
		/// </summary>
		void CleanupInstance()
		{
			if( m_IsDisposed )
				return;

			if(__VCL_TMP_Storage__ != null)
			{
				if( __VCL_TMP_Storage__ is IDisposable )
					((IDisposable) __VCL_TMP_Storage__).Dispose();
			}
		}

		/// <summary>
		/// Managed cleanup runs only for explicit disposal. The finally makes base disposal run
		/// even if cleanup throws.
		/// </summary>
		protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool Diposing )
		{
			if( Diposing )
			{
				try
				{
					CleanupInstance();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose( false );
			}
		}
	}
	#endregion

	#region TQueuedInputItem

	/// <summary>
	/// One channel of the queued switch. It holds the Active flag, the two queue thresholds, the
	/// Queuing settings, the audio input pin and the two threshold events.
	/// </summary>
	[Description ("Audio channel to be used by the TALQueuedSwitch component.")]
	[ToolboxItem(false)]
	public class QueuedInputItem : VclCollectionItem
	{
		/// <summary>
		/// The handler chains are kept on the managed side. Each dispatcher binds the current chain
		/// to a named native event, so the chain is updated before the dispatcher is told about it.
		/// </summary>
		private OpenWire.Proxy.SinkPin		__m_VCL_InputPin;
		private EventHandler		__m_VCL_ThresholdMinReached;
		private Native.ALQueuedSwitch._EventHandler_		__m_VCL_ThresholdMinReachedDispatch;
		private EventHandler		__m_VCL_ThresholdMaxReached;
		private Native.ALQueuedSwitch._EventHandler_		__m_VCL_ThresholdMaxReachedDispatch;

		/// <summary>
		/// Rebuilds the dispatchers, the Queuing child and the input pin after the base update. The
		/// old child is detached with Remove_VCL_Child before replacement. The handler chains
		/// survive, and VCL_PopulateFromStorage later passes them to CheckReff.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate();

			__m_VCL_ThresholdMinReachedDispatch = new Native.ALQueuedSwitch._EventHandler_(this);
			__m_VCL_ThresholdMaxReachedDispatch = new Native.ALQueuedSwitch._EventHandler_(this);
			Remove_VCL_Child(this.__m_VCL_Queuing);
			this.__m_VCL_Queuing = new QueuedInputQueuing( (IVclContainer) this, "Queuing" );
			this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_InputPin );
		}

		/// <summary>
		/// Pending values for the three properties of this item. The Queuing child keeps its own
		/// record.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Active;
			public Vcl.VclTmpStorage<int> ThresholdMax;
			public Vcl.VclTmpStorage<int> ThresholdMin;
		}

		private __T_VCL_TMP_STORAGE__		__VCL_TMP_Storage__;
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Get_Has_Storage()
		{
			bool retValue = __VCL_TMP_Storage__ != null;
			return retValue;
		}

		/// <summary>
		/// Same snapshot rule as the queuing settings: an existing record is left as is. Only with
		/// a handle are the three native values captured into a new one.
		/// </summary>
		public override void VCL_PopulateStorage([MarshalAs(UnmanagedType.U1)] bool InvalidateHandle)
		{
			if(__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ tmpVCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();

				if(Get_Own_Handle() != 0)
				{
					tmpVCL_TMP_Storage.Active.Set( this.Active );
					tmpVCL_TMP_Storage.ThresholdMax.Set( this.ThresholdMax );
					tmpVCL_TMP_Storage.ThresholdMin.Set( this.ThresholdMin );
				}

				__VCL_TMP_Storage__ = tmpVCL_TMP_Storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			// Everything inside needs a native handle. Pending values are replayed first. Then
			// both dispatchers are checked against the native events with the stored handler
			// chains, so chains built while no handle existed are passed on once one does.
			if( Get_Own_Handle() != 0 )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ tmpVCL_TMP_Storage = __VCL_TMP_Storage__;
					// Cleared first so the setters below write to the native object rather than
					// back into this record.
					__VCL_TMP_Storage__ = null;

					if( tmpVCL_TMP_Storage.Active.IsAssigned() )
						this.Active = tmpVCL_TMP_Storage.Active.Get();

					// Each threshold is written on its own, ThresholdMax before ThresholdMin.
					// Nothing here relates the two values.
					if( tmpVCL_TMP_Storage.ThresholdMax.IsAssigned() )
						this.ThresholdMax = tmpVCL_TMP_Storage.ThresholdMax.Get();

					if( tmpVCL_TMP_Storage.ThresholdMin.IsAssigned() )
						this.ThresholdMin = tmpVCL_TMP_Storage.ThresholdMin.Get();

					if( tmpVCL_TMP_Storage is IDisposable )
						((IDisposable) tmpVCL_TMP_Storage).Dispose();
				}
				this.__m_VCL_ThresholdMinReachedDispatch.CheckReff( Get_Own_Handle(), "OnThresholdMin", this.__m_VCL_ThresholdMinReached );

				this.__m_VCL_ThresholdMaxReachedDispatch.CheckReff( Get_Own_Handle(), "OnThresholdMax", this.__m_VCL_ThresholdMaxReached );
			}
			base.VCL_PopulateFromStorage();
		}

		[Description ("Occurs when the internal queue depth becomes lower than the ThresholdMin level.")]
		public event System.EventHandler ThresholdMinReached
		{
  			add
			{
				// Combines first, then hands the whole new chain to the dispatcher for the native
				// "OnThresholdMin" event.
				this.__m_VCL_ThresholdMinReached = (EventHandler) Delegate.Combine( this.__m_VCL_ThresholdMinReached, value );
				this.__m_VCL_ThresholdMinReachedDispatch.AddReff( Get_Own_Handle(), "OnThresholdMin", this.__m_VCL_ThresholdMinReached );

			}

  			remove
			{
				// Delegate.Remove yields null once the last handler is gone, and that null chain
				// is what RemoveReff receives.
				this.__m_VCL_ThresholdMinReached = (EventHandler) Delegate.Remove( this.__m_VCL_ThresholdMinReached, value );
				this.__m_VCL_ThresholdMinReachedDispatch.RemoveReff( Get_Own_Handle(), "OnThresholdMin", this.__m_VCL_ThresholdMinReached );

			}
		}

		[Description ("Occurs when the internal queue depth becomes higher than the ThresholdMax level.")]
		public event System.EventHandler ThresholdMaxReached
		{
  			add
			{
				// Same order as ThresholdMinReached: update the chain, then give it to the
				// dispatcher for "OnThresholdMax".
				this.__m_VCL_ThresholdMaxReached = (EventHandler) Delegate.Combine( this.__m_VCL_ThresholdMaxReached, value );
				this.__m_VCL_ThresholdMaxReachedDispatch.AddReff( Get_Own_Handle(), "OnThresholdMax", this.__m_VCL_ThresholdMaxReached );

			}

  			remove
			{
				this.__m_VCL_ThresholdMaxReached = (EventHandler) Delegate.Remove( this.__m_VCL_ThresholdMaxReached, value );
				this.__m_VCL_ThresholdMaxReachedDispatch.RemoveReff( Get_Own_Handle(), "OnThresholdMax", this.__m_VCL_ThresholdMaxReached );

			}
		}

		[Description ("The Audio Input Pin of the channel.")]
		[Category ("OpenWire")]
		[Browsable (true)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return this.__m_VCL_InputPin;
			}

			// The assigned pin is not kept. A new sink pin bound to this item under "InputPin" is
			// built from it and registered, so later reads return a different object.
			set
			{
				this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( (IVclContainer) this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_InputPin );
			}
		}

		[Description ("Queuing settings.")]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Visible)]
		[Editor (typeof (Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof (UITypeEditor))]
		[Browsable (true)]
		public QueuedInputQueuing Queuing
		{
			get
			{
				return __m_VCL_Queuing;
			}

			// Detaches the current child, then builds a new one under "Queuing" that copies
			// Enabled from value. A null value yields a child with default settings.
			set
			{
				Remove_VCL_Child(this.__m_VCL_Queuing);
				this.__m_VCL_Queuing = new QueuedInputQueuing( (IVclContainer) this, "Queuing", value );
			}
		}
		private QueuedInputQueuing __m_VCL_Queuing;

		[Description ("The channel is active.")]
		[Browsable (true)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Visible)]
		[Editor (typeof (Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof (UITypeEditor))]
		[DefaultValue (false)]
		public bool Active
		{
			// Unlike the thresholds, Active goes through dedicated native calls on the own handle
			// rather than by property name. It returns false with neither record nor handle.
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				if(__VCL_TMP_Storage__ != null)
					return __VCL_TMP_Storage__.Active.Get();
				else if(Get_Own_Handle() != 0)
					return Native.TALQueuedInputItem.GetActive( Get_Own_Handle() );
				else
					return false;
			}

			// Same routing as the other setters: a value is kept pending whenever a record exists,
			// or when no handle exists.
			[param: MarshalAs(UnmanagedType.U1)] set
			{
				if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if(__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.Active.Set( value );
				else
					Native.TALQueuedInputItem.SetActive( Get_Own_Handle(), value );
			}
		}

		[Description ("Max Threshold of the queue.")]
		[Browsable (true)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Visible)]
		[Editor (typeof (Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof (UITypeEditor))]
		[DefaultValue (100)]
		public int ThresholdMax
		{
			// Only an assigned pending value is used. Otherwise the getter falls through to the
			// native property when a handle exists, or else to 100. Example: a record holds only
			// ThresholdMin, and the handle is 0, so this returns 100.
			get
			{
				if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ThresholdMax.IsAssigned())
					return __VCL_TMP_Storage__.ThresholdMax.Get();
				else if(Get_Own_Handle() != 0)
					return Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "ThresholdMax");
				else
					return 100;
			}

			// With a record present the value stays pending even if a handle exists.
			set
			{
				if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if(__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.ThresholdMax.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "ThresholdMax", value);
			}
		}

		[Editor (typeof (Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof (UITypeEditor))]
		[Description ("Min Threshold of the queue.")]
		[Browsable (true)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Visible)]
		[DefaultValue (30)]
		public int ThresholdMin
		{
			// Same fallback chain as ThresholdMax, ending in 30.
			get
			{
				if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ThresholdMin.IsAssigned())
					return __VCL_TMP_Storage__.ThresholdMin.Get();
				else if(Get_Own_Handle() != 0)
					return Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "ThresholdMin");
				else
					return 30;
			}

			// Same routing as the ThresholdMax setter.
			set
			{
				if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if(__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.ThresholdMin.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "ThresholdMin", value);
			}
		}

		/// <summary>
		/// Registers the input pin before the base registers its own pins.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( this.InputPin );
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Mirrors registration: the pin is reported deleted before the base unregisters.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( this.InputPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Clears this item's pending values and then the Queuing child's, so both levels drop them
		/// together.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			if(__VCL_TMP_Storage__ != null)
			{
				if( __VCL_TMP_Storage__ is IDisposable )
					((IDisposable) __VCL_TMP_Storage__).Dispose();

				__VCL_TMP_Storage__ = null;
			}

			__m_VCL_Queuing.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Builds the dispatchers, the Queuing child and the registered input pin but no record, so
		/// properties follow the handle.
		/// </summary>
		public QueuedInputItem(int handle) :
			base(handle)
		{
			bool final = false;
			try
			{
				__m_VCL_ThresholdMinReachedDispatch = new Native.ALQueuedSwitch._EventHandler_(this);
				__m_VCL_ThresholdMaxReachedDispatch = new Native.ALQueuedSwitch._EventHandler_(this);
				this.__m_VCL_Queuing = new QueuedInputQueuing( (IVclContainer) this, "Queuing" );
				this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_InputPin );
				final = true;
			}
			finally
			{
				if( ! final )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// The dispatchers are always new. With a null other, the child and pin get defaults.
		/// Otherwise they copy from other's, and the three properties follow the same preference as
		/// QueuedInputQueuing: other's assigned pending values, then its live values, then nothing.
		/// Event handlers are not copied.
		/// </summary>
		public QueuedInputItem(IVclContainer container, int handle, QueuedInputItem other ) :
			base(container, handle, other)
		{
			bool final = false;
			try
			{
				if(container.Get_Has_Storage())
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				__m_VCL_ThresholdMinReachedDispatch = new Native.ALQueuedSwitch._EventHandler_(this);
				__m_VCL_ThresholdMaxReachedDispatch = new Native.ALQueuedSwitch._EventHandler_(this);
				if( other == null )
				{
					this.__m_VCL_Queuing = new QueuedInputQueuing( (IVclContainer) this, "Queuing" );
					this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
					OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_InputPin );
					final = true;
					return;
				}

				this.__m_VCL_Queuing = new QueuedInputQueuing( (IVclContainer) this, "Queuing", other.Queuing );
				this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
				OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_InputPin );

				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Active.IsAssigned() )
						this.Active = other.__VCL_TMP_Storage__.Active.Get();

					if( other.__VCL_TMP_Storage__.ThresholdMax.IsAssigned() )
						this.ThresholdMax = other.__VCL_TMP_Storage__.ThresholdMax.Get();

					if( other.__VCL_TMP_Storage__.ThresholdMin.IsAssigned() )
						this.ThresholdMin = other.__VCL_TMP_Storage__.ThresholdMin.Get();

					final = true;
					return;
				}

				// other has nothing to give, so the defaults of this object stay.
				if( ( ! other.Get_Has_Storage() ) && ( other.Get_Own_Handle() == 0 ) )
				{
					final = true;
					return;
				}

				this.Active = other.Active;
				this.ThresholdMax = other.ThresholdMax;
				this.ThresholdMin = other.ThresholdMin;

				final = true;
			}
			finally
			{
				if( ! final )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Storage decision comes from the container; children are built with defaults.
		/// </summary>
		public QueuedInputItem(IVclContainer container, int handle) :
			base(container, handle)
		{
			bool final = false;
			try
			{
				if(container.Get_Has_Storage())
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				__m_VCL_ThresholdMinReachedDispatch = new Native.ALQueuedSwitch._EventHandler_(this);
				__m_VCL_ThresholdMaxReachedDispatch = new Native.ALQueuedSwitch._EventHandler_(this);
				this.__m_VCL_Queuing = new QueuedInputQueuing( (IVclContainer) this, "Queuing" );
				this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_InputPin );
				final = true;
			}
			finally
			{
				if( ! final )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Named-property copy variant with the same copying order as the handle-based one.
		/// </summary>
		public QueuedInputItem(IVclContainer container, string property_name, QueuedInputItem other) :
			base(container, property_name, other)
		{
			bool final = false;
			try
			{
				if(container.Get_Has_Storage())
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				__m_VCL_ThresholdMinReachedDispatch = new Native.ALQueuedSwitch._EventHandler_(this);
				__m_VCL_ThresholdMaxReachedDispatch = new Native.ALQueuedSwitch._EventHandler_(this);
				if( other == null )
				{
					this.__m_VCL_Queuing = new QueuedInputQueuing( (IVclContainer) this, "Queuing" );
					this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
					OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_InputPin );
					final = true;
					return;
				}

				this.__m_VCL_Queuing = new QueuedInputQueuing( (IVclContainer) this, "Queuing", other.Queuing );
				this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
				OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_InputPin );

				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Active.IsAssigned() )
						this.Active = other.__VCL_TMP_Storage__.Active.Get();

					if( other.__VCL_TMP_Storage__.ThresholdMax.IsAssigned() )
						this.ThresholdMax = other.__VCL_TMP_Storage__.ThresholdMax.Get();

					if( other.__VCL_TMP_Storage__.ThresholdMin.IsAssigned() )
						this.ThresholdMin = other.__VCL_TMP_Storage__.ThresholdMin.Get();

					final = true;
					return;
				}

				if( ( ! other.Get_Has_Storage() ) && ( other.Get_Own_Handle() == 0 ) )
				{
					final = true;
					return;
				}

				this.Active = other.Active;
				this.ThresholdMax = other.ThresholdMax;
				this.ThresholdMin = other.ThresholdMin;

				final = true;
			}
			finally
			{
				if( ! final )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Named-property variant without copying; the record follows the container.
		/// </summary>
		public QueuedInputItem(IVclContainer container, string property_name) :
			base(container, property_name)
		{
			bool final = false;
			try
			{
				if(container.Get_Has_Storage())
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				__m_VCL_ThresholdMinReachedDispatch = new Native.ALQueuedSwitch._EventHandler_(this);
				__m_VCL_ThresholdMaxReachedDispatch = new Native.ALQueuedSwitch._EventHandler_(this);
				this.__m_VCL_Queuing = new QueuedInputQueuing( (IVclContainer) this, "Queuing" );
				this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_InputPin );
				final = true;
			}
			finally
			{
				if( ! final )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Container-only variant; the record follows the container.
		/// </summary>
		public QueuedInputItem(IVclContainer container) :
			base(container)
		{
			bool final = false;
			try
			{
				if(container.Get_Has_Storage())
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				__m_VCL_ThresholdMinReachedDispatch = new Native.ALQueuedSwitch._EventHandler_(this);
				__m_VCL_ThresholdMaxReachedDispatch = new Native.ALQueuedSwitch._EventHandler_(this);
				this.__m_VCL_Queuing = new QueuedInputQueuing( (IVclContainer) this, "Queuing" );
				this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_InputPin );
				final = true;
			}
			finally
			{
				if( ! final )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// With no container or handle a record is always created, so every property starts
		/// pending.
		/// </summary>
		public QueuedInputItem() :
			base()
		{
			bool final = false;
			try
			{
				this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				__m_VCL_ThresholdMinReachedDispatch = new Native.ALQueuedSwitch._EventHandler_(this);
				__m_VCL_ThresholdMaxReachedDispatch = new Native.ALQueuedSwitch._EventHandler_(this);
				this.__m_VCL_Queuing = new QueuedInputQueuing( (IVclContainer) this, "Queuing" );
				this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_InputPin );
				final = true;
			}
			finally
			{
				if( ! final )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// After the disposed guard, it disposes the record if disposable and unbinds both native
		/// events. It then reports the pin deleted before disposing it, and disposes the Queuing
		/// child.
		/// </summary>
		void CleanupInstance()
		{
			if( m_IsDisposed )
				return;

			if(__VCL_TMP_Storage__ != null)
			{
				if( __VCL_TMP_Storage__ is IDisposable )
					((IDisposable) __VCL_TMP_Storage__).Dispose();
			}

			__m_VCL_ThresholdMinReachedDispatch.ClearReff( Get_Own_Handle(), "OnThresholdMin" );

			__m_VCL_ThresholdMaxReachedDispatch.ClearReff( Get_Own_Handle(), "OnThresholdMax" );

			// InputPin returns the same pin field that is disposed below.
			OpenWire.Proxy.Pin.OWPinDeleted( this.InputPin );

			if( this.__m_VCL_Queuing != null )
				this.__m_VCL_Queuing.Dispose();

			if( this.__m_VCL_InputPin is IDisposable )
				((IDisposable) this.__m_VCL_InputPin).Dispose();
		}

		/// <summary>
		/// Managed cleanup runs only for explicit disposal. The finally keeps base disposal running
		/// even if cleanup throws.
		/// </summary>
		protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool Diposing )
		{
			if( Diposing )
			{
				try
				{
					CleanupInstance();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose( false );
			}
		}
	}
	#endregion
}
