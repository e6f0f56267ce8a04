/*
 * Two audio components, a Gaussian random signal generator and a graphic equalizer, each wrap a
 * native object that is reached through a handle and whose properties are read and written by
 * name. While no native handle exists, or after VCL_PopulateStorage, property values live in a
 * nested temporary storage object. VCL_PopulateFromStorage later replays the values that were
 * assigned into the native object and drops the storage. Constructors raise m_InUpdate around
 * _VCL_InitializeDefaults so that MakeVCLInstance returns early during construction. The equalizer
 * also owns a Channels collection, which is rebuilt on every initialization and released on
 * disposal.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// Generator component whose Mean, StdDev and Seed properties route either to the temporary
    /// storage or to the native object, depending on whether a handle and a storage object exist.
    /// </summary>
    [Designer( typeof( Ixvotix.Design.AudioLab.LocalComponentDesigner ) )]
    [TypeConverter( typeof( Vcl.VCLCopmonentConverter ))]
	[Description( "Gaussian random audio signal generator.")]
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(GaussGen))]
	public class GaussGen : CommonGen
    {
        /// <summary>
        /// Holds property values while they cannot go to the native object; each VclTmpStorage
        /// records whether it was assigned, which decides what is replayed later.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<int> Mean;
            public Vcl.VclTmpStorage<int> StdDev;
            public Vcl.VclTmpStorage<uint> Seed;
        }

        /// <summary>
        /// Null means the properties talk to the native object; non-null means they read and write
        /// here instead, even when a handle exists.
        /// </summary>
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;


        /// <summary>
        /// True while values are held in the temporary storage rather than in the native object.
        /// </summary>
        [ return: MarshalAs(UnmanagedType.U1) ]
        public override  bool Get_Has_Storage()
        {
            bool Result; Result = __VCL_TMP_Storage__ != null;
			return Result;
        }

        /// <summary>
        /// An existing storage is kept unchanged; a new one is filled from the native object only
        /// when a handle exists, and is left empty otherwise.
        /// </summary>
        public override  void VCL_PopulateStorage( [MarshalAs(UnmanagedType.U1)]bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ Storage; Storage = new GaussGen.__T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != 0 )
                {
                    Storage.Mean.Set( Mean );
                    Storage.StdDev.Set( StdDev );
                    Storage.Seed.Set( Seed );
                }
                // The field is assigned only after the copies above, because the getters check the
                // field first and would otherwise read the new, empty storage instead of the
                // native object.
                __VCL_TMP_Storage__ = Storage;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override  void VCL_PopulateFromStorage()
        {
            // Replays values only when both a native handle and a storage exist; otherwise nothing
            // is copied and only the base runs.
            if((Get_Own_Handle() != 0) && (__VCL_TMP_Storage__ != null))
            {
                __T_VCL_TMP_STORAGE__ TempStorage; TempStorage = __VCL_TMP_Storage__;
                // The field must be cleared before the setters run: while it is non-null they
                // write back into storage, so the values would never reach the native object.
                __VCL_TMP_Storage__ = null;
                // Only assigned entries are pushed, so properties never set while stored keep
                // whatever the native object already holds.
                if( TempStorage.Mean.IsAssigned() ) Mean = TempStorage.Mean.Get();
                if( TempStorage.StdDev.IsAssigned() ) StdDev = TempStorage.StdDev.Get();
                if( TempStorage.Seed.IsAssigned() ) Seed = TempStorage.Seed.Get();
                if( TempStorage as IDisposable != null ) ((IDisposable)TempStorage).Dispose();

            }


            base.VCL_PopulateFromStorage();
        }
        /// <summary>
        /// The getter returns the stored value when storage exists, 0 when there is neither storage
        /// nor a handle, and otherwise the native integer property "Mean".
        /// </summary>
        [Browsable( true )]
        [Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor ) )]
        [Description( "The Mean of the Gaussian distribution."  )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int Mean
        {
            get
            {
                int Result;
                if( __VCL_TMP_Storage__ != null )
                    Result = __VCL_TMP_Storage__.Mean.Get();
                else
                    if(Get_Own_Handle() == 0)
                        Result = 0;
                    else
                        Result = Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "Mean" );
                return Result;
            }
            set
            {
                // Without a handle, a storage is created so the value survives until the native
                // object exists. With a handle and a storage the value still goes to storage, and
                // it reaches the native object only when no storage exists.
                if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new GaussGen.__T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.Mean.Set( value );
                else
                    Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "Mean", value);
            }
        }

        /// <summary>
        /// Follows the same storage-then-native routing and the same 0 fallback as Mean.
        /// </summary>
        [Browsable( true )]
        [Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor ) )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description( "The Standard deviation of the Gaussian distribution." )]
        public int StdDev
        {
            get
            {
                int Result;
                if( __VCL_TMP_Storage__ != null )
                    Result = __VCL_TMP_Storage__.StdDev.Get();
                else
                    if(Get_Own_Handle() == 0)
                        Result = 0;
                    else
                        Result = Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "StdDev" );
                return Result;
            }
            set
            {
                if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new GaussGen.__T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.StdDev.Set( value );
                else
                    Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "StdDev", value);
            }
        }

        /// <summary>
        /// The getter fallback matches the DefaultValue of 31192. Unlike Mean, it also checks
        /// IsAssigned: with no handle, setting only Mean creates a storage with Seed unassigned, so
        /// Seed still reads 31192.
        /// </summary>
        [DefaultValue( 31192 )]
        [Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor ) )]
        [Description("Initial seed value for the pseudo-random number generation.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable( true )]
        public uint Seed
        {
            get
            {
                uint Result;
                if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Seed.IsAssigned() )
                    Result = __VCL_TMP_Storage__.Seed.Get();
                else
                    if(Get_Own_Handle() == 0)
                        Result = 31192;
                    else
                        Result = Vcl.Native.Access.VCL_GetCardinalProperty(Get_VCL_Handle(), "Seed" );
                return Result;
            }
            set
            {
                if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new GaussGen.__T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.Seed.Set( value );
                else
                    Vcl.Native.Access.VCL_SetCardinalProperty(Get_VCL_Handle(), "Seed", value);
            }
        }

		/// <summary>
		/// Discards the storage without copying its values to the native object, then lets the base
		/// clear its own storage.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__ as IDisposable != null )
			        	((IDisposable)__VCL_TMP_Storage__).Dispose();
				__VCL_TMP_Storage__ = null;
			}

			base.VCL_DestroyIntStorge();
		}

        /// <summary>
        /// Does nothing while m_InUpdate is non-zero, which is the case inside the constructors
        /// that raise it. Otherwise it initializes with Opened false, which opens the native
        /// object, and drops the storage unless the call came from AddRange.
        /// </summary>
        public override void MakeVCLInstance( [MarshalAs(UnmanagedType.U1)] bool FromAddRange )
        {
            if( m_InUpdate != 0 )
                return;
            _VCL_InitializeDefaults( false, false );
            if( !FromAddRange )
                VCL_DestroyIntStorge();
        }

		/// <summary>
		/// Loads the native library, then opens the native object of type "TALGaussGen" unless the
		/// caller says it is already open. The last OpenVcl argument is false only outside design
		/// mode during an update. The base always receives Opened as true.
		/// </summary>
		protected void _VCL_InitializeDefaults( [ MarshalAs( UnmanagedType.U1 )] bool FormInitSection, [MarshalAs(UnmanagedType.U1)]bool Opened )
		{
			Ixvotix.AudioLab.Native.TALGaussGen._LoagVCLLibrary_();
			if( !Opened )
				OpenVcl("TALGaussGen", FormInitSection, !(( !m_FromDesignMode ) && ( m_InUpdate != 0 )));
			base._VCL_InitializeDefaults( FormInitSection, true );
		}

		/// <summary>
		/// Passes Opened as true, so no OpenVcl happens here. If initialization throws, success
		/// stays false and the finally block disposes the base.
		/// </summary>
		public GaussGen( System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection,  [MarshalAs(UnmanagedType.U1)] bool __unnamed002 ) : 
			base(root, FormInitSection, false )
		{
			bool success = false;
			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults(root == null ? false : true, true);
				--m_InUpdate;
				success = true;
			}
			finally
			{
				if( ! success)
					base.Dispose( true );
			}
		}
		/// <summary>
		/// Opens the native object; FormInitSection is true whenever a root is given.
		/// </summary>
		public GaussGen( System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection ) : 
			base(root, FormInitSection, false )
		{
			bool success = false;
			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults(root == null ? false : true, false);
				--m_InUpdate;
				success = true;
			}
			finally
			{
				if( ! success)
					base.Dispose( true );
			}
		}
		/// <summary>
		/// Does not touch m_InUpdate and passes the caller's FormInitSection through unchanged.
		/// </summary>
		public GaussGen( [MarshalAs(UnmanagedType.U1)] bool FormInitSection ) : 
			base(FormInitSection )
		{
			bool success = false;
			try
			{
				_VCL_InitializeDefaults(FormInitSection, false);
				success = true;
			}
			finally
			{
				if( ! success)
					base.Dispose( true );
			}
		}
		/// <summary>
		/// FormInitSection is true when a container is supplied, and false for null.
		/// </summary>
		public GaussGen( System.ComponentModel.IContainer container ) : 
			base(container)
		{
			bool success = false;
			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults(container == null ? false : true, false);
				--m_InUpdate;
				success = true;
			}
			finally
			{
				if( ! success)
					base.Dispose( true );
			}
		}
		/// <summary>
		/// Same as the container form, keyed on whether a root is supplied.
		/// </summary>
		public GaussGen( System.ComponentModel.IComponent root ) : 
			base(root)
		{
			bool success = false;
			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults(root == null ? false : true, false);
				--m_InUpdate;
				success = true;
			}
			finally
			{
				if( ! success)
					base.Dispose( true );
			}
		}
		/// <summary>
		/// Calls base(100) and passes Opened as true, so OpenVcl is not called here.
		/// </summary>
		public GaussGen( int Reserved) : 
			base(100)
		{
			bool success = false;
			try
			{
				_VCL_InitializeDefaults(false, true);
				success = true;
			}
			finally
			{
				if( ! success)
					base.Dispose( true );
			}
		}
		/// <summary>
		/// Calls base(100) and opens the native object with FormInitSection false.
		/// </summary>
		public GaussGen() : 
			base(100)
		{
			bool success = false;
			try
			{
				_VCL_InitializeDefaults(false, false);
				success = true;
			}
			finally
			{
				if( ! success)
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Returns at once if already disposed. It disposes the storage only when its type
		/// implements IDisposable and leaves the field set.
		/// </summary>
		private  void DisposeOwnedResources()
		{
			if( m_IsDisposed )
				return;
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__ as IDisposable != null ) ((IDisposable)__VCL_TMP_Storage__).Dispose();
			}
		}

		/// <summary>
		/// With Disposing true, base.Dispose(true) runs even if releasing owned resources throws.
		/// </summary>
		protected override  void Dispose( [MarshalAs(UnmanagedType.U1)] bool Disposing )
		{
			if( Disposing )
				try
				{
					DisposeOwnedResources();
				}
				finally				
				{
					base.Dispose( true );
				}
			else
				base.Dispose( false );
		}
	}
}

namespace Ixvotix.AudioLab
{

	/// <summary>
	/// Equalizer component with WindowType and Alpha routed through storage or the native object
	/// like the generator's properties, plus a Channels collection owned by this instance.
	/// </summary>
	[ToolboxBitmap( typeof(GraphicEqualizer) )]
	[TypeConverter( typeof( Vcl.VCLCopmonentConverter ))]
    [Designer( typeof( Ixvotix.Design.AudioLab.LocalComponentDesigner ) )]
	[Description( "Graphic Audio Equalizer.")]
	[ToolboxItem(true)]
	public class GraphicEqualizer : CommonFilter
	{
        /// <summary>
        /// Only WindowType and Alpha are held here; Channels is not part of this storage.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<Ixvotix.SignalLab.WindowType> WindowType;
            public Vcl.VclTmpStorage<double> Alpha;
        }

        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;


        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Get_Has_Storage()
        {
            bool Result; Result = __VCL_TMP_Storage__ != null;
			return Result;
        }

        public override void VCL_PopulateStorage([MarshalAs(UnmanagedType.U1)]bool InvalidateHandle)
        {
            if( __VCL_TMP_Storage__ == null )
            {
                // As in the generator, the storage is assigned to the field only after the copies,
                // so the getters read the native values.
                __T_VCL_TMP_STORAGE__ Storage; Storage = new GraphicEqualizer.__T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != 0 )
                {
                    Storage.WindowType.Set( WindowType );
                    Storage.Alpha.Set( Alpha );
                }
                __VCL_TMP_Storage__ = Storage;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            if((Get_Own_Handle() != 0) && (__VCL_TMP_Storage__ != null))
            {
                __T_VCL_TMP_STORAGE__ TempStorage; TempStorage = __VCL_TMP_Storage__;
                // Cleared first so the setters below write to the native object instead of back
                // into this storage.
                __VCL_TMP_Storage__ = null;
                if( TempStorage.WindowType.IsAssigned() ) WindowType = TempStorage.WindowType.Get();
                if( TempStorage.Alpha.IsAssigned() ) Alpha = TempStorage.Alpha.Get();
                if( TempStorage as IDisposable != null ) ((IDisposable)TempStorage).Dispose();

            }


            base.VCL_PopulateFromStorage();
        }

		/// <summary>
		/// Created by _VCL_InitializeDefaults and replaced by the Channels setter; disposed in
		/// DisposeOwnedResources.
		/// </summary>
		private GraphicEqualizerChannels __m_VCL_Channels;

		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Collection of Graphic Equalizer channels.")]
		public GraphicEqualizerChannels Channels
		{
			get { return __m_VCL_Channels; }
            set
            {
                // Detaches the current collection before a new one, built from value and bound to
                // this component under the name "Channels", takes its place.
                Remove_VCL_Child( __m_VCL_Channels );
                __m_VCL_Channels = new GraphicEqualizerChannels(this, "Channels", value);
            }
		}

        [Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor ) )]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue( typeof(Ixvotix.SignalLab.WindowType), "WindowHann" )]
        [Description("Windowing function to be used when calculating the filters of the Equalizer.")]
        public Ixvotix.SignalLab.WindowType WindowType
        {
            get
            {
                // Read back in the same way as the setter writes: storage first, then the native
                // object, else the DefaultValue.
                if( __VCL_TMP_Storage__ != null )
                    return __VCL_TMP_Storage__.WindowType.Get();
                // The native object holds the window type as an integer, which is cast back to the
                // enum.
                if( Get_Own_Handle() != 0 )
                    return ( Ixvotix.SignalLab.WindowType )Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "WindowType" );
                // default(WindowType) is the enum member whose underlying value is zero.
                return default( Ixvotix.SignalLab.WindowType );
            }
            set
            {
                if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new GraphicEqualizer.__T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.WindowType.Set( value );
                else
                    Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "WindowType", (int)value);
            }
        }

        /// <summary>
        /// Uses the double accessors; the fallback without storage or handle is 0.
        /// </summary>
        [Browsable( true )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor ) )]
        [Description("Adjustable parameter associated with some of the windowing equations.")]
        public double Alpha
        {
            get
            {
                double Result;
                if( __VCL_TMP_Storage__ != null )
                    Result = __VCL_TMP_Storage__.Alpha.Get();
                else
                    if(Get_Own_Handle() == 0)
                        Result = 0;
                    else
                        Result = Vcl.Native.Access.VCL_GetDoubleProperty(Get_VCL_Handle(), "Alpha" );
                return Result;
            }
            set
            {
                if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new GraphicEqualizer.__T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.Alpha.Set( value );
                else
                    Vcl.Native.Access.VCL_SetDoubleProperty(Get_VCL_Handle(), "Alpha", value);
            }
        }

		public override void VCL_DestroyIntStorge()
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__ as IDisposable != null )
			        	((IDisposable)__VCL_TMP_Storage__).Dispose();
				__VCL_TMP_Storage__ = null;
			}

			// Also clears the channel collection's storage. It relies on _VCL_InitializeDefaults,
			// which every constructor shown calls, having created the collection.
			__m_VCL_Channels.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

        public override void MakeVCLInstance( [MarshalAs(UnmanagedType.U1)] bool FromAddRange )
        {
            if( m_InUpdate != 0 )
                return;
            _VCL_InitializeDefaults( false, false );
            if( !FromAddRange )
                VCL_DestroyIntStorge();
        }

		/// <summary>
		/// Besides opening the native object, this replaces Channels with a fresh empty collection,
		/// so each MakeVCLInstance call outside an update also resets the channels.
		/// </summary>
		protected void _VCL_InitializeDefaults( [ MarshalAs( UnmanagedType.U1 )] bool FormInitSection, [MarshalAs(UnmanagedType.U1)]bool Opened )
		{
			Ixvotix.AudioLab.Native.TALGraphicEqualizer._LoagVCLLibrary_();
			if( !Opened )
				OpenVcl("TALGraphicEqualizer", FormInitSection, !(( !m_FromDesignMode ) && ( m_InUpdate != 0 )));
            Remove_VCL_Child( __m_VCL_Channels );
            __m_VCL_Channels = new GraphicEqualizerChannels(this, "Channels");
			base._VCL_InitializeDefaults( FormInitSection, true );
		}

		/// <summary>
		/// Passes Opened as true, so no OpenVcl happens here. m_InUpdate makes MakeVCLInstance
		/// return early meanwhile, and a throw disposes the base.
		/// </summary>
		public GraphicEqualizer( System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection,  [MarshalAs(UnmanagedType.U1)] bool __unnamed002 ) : 
			base(root, FormInitSection, false )
		{
			bool success = false;
			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults(root == null ? false : true, true);
				--m_InUpdate;
				success = true;
			}
			finally
			{
				if( ! success)
					base.Dispose( true );
			}
		}
		public GraphicEqualizer( System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection ) : 
			base(root, FormInitSection, false )
		{
			bool success = false;
			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults(root == null ? false : true, false);
				--m_InUpdate;
				success = true;
			}
			finally
			{
				if( ! success)
					base.Dispose( true );
			}
		}
		/// <summary>
		/// Leaves m_InUpdate unchanged and passes FormInitSection straight through.
		/// </summary>
		public GraphicEqualizer( [MarshalAs(UnmanagedType.U1)] bool FormInitSection ) : 
			base(FormInitSection )
		{
			bool success = false;
			try
			{
				_VCL_InitializeDefaults(FormInitSection, false);
				success = true;
			}
			finally
			{
				if( ! success)
					base.Dispose( true );
			}
		}
		public GraphicEqualizer( System.ComponentModel.IContainer container ) : 
			base(container)
		{
			bool success = false;
			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults(container == null ? false : true, false);
				--m_InUpdate;
				success = true;
			}
			finally
			{
				if( ! success)
					base.Dispose( true );
			}
		}
		public GraphicEqualizer( System.ComponentModel.IComponent root ) : 
			base(root)
		{
			bool success = false;
			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults(root == null ? false : true, false);
				--m_InUpdate;
				success = true;
			}
			finally
			{
				if( ! success)
					base.Dispose( true );
			}
		}
		/// <summary>
		/// Calls base(100) with Opened true, so OpenVcl is not called here, but the Channels
		/// collection is still created.
		/// </summary>
		public GraphicEqualizer( int Reserved) : 
			base(100)
		{
			bool success = false;
			try
			{
				_VCL_InitializeDefaults(false, true);
				success = true;
			}
			finally
			{
				if( ! success)
					base.Dispose( true );
			}
		}
		public GraphicEqualizer() : 
			base(100)
		{
			bool success = false;
			try
			{
				_VCL_InitializeDefaults(false, false);
				success = true;
			}
			finally
			{
				if( ! success)
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Returns if already disposed. Otherwise it disposes the storage when it implements
		/// IDisposable, and then the Channels collection if present.
		/// </summary>
		private  void DisposeOwnedResources()
		{
			if( m_IsDisposed )
				return;
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__ as IDisposable != null ) ((IDisposable)__VCL_TMP_Storage__).Dispose();
			}
			if( __m_VCL_Channels != null ) __m_VCL_Channels.Dispose();

		}

		/// <summary>
		/// base.Dispose(true) runs even if disposing the storage or channels throws.
		/// </summary>
		protected override  void Dispose( [MarshalAs(UnmanagedType.U1)] bool Disposing )
		{
			if( Disposing )
				try
				{
					DisposeOwnedResources();
				}
				finally				
				{
					base.Dispose( true );
				}
			else
				base.Dispose( false );
		}
	}
}
