/*
 * Wraps a native logger instance, opened as TALOggLogger, as a .NET designer component with three
 * OpenWire sink pins (input, file name, enable) and two properties, FileName and Enabled. As in
 * LowPass, property access goes to the native handle when one exists and to a private temporary
 * storage otherwise. VCL_PopulateStorage and VCL_PopulateFromStorage move the values between the
 * two. _VCL_InitializeDefaults loads the native library, opens the native instance unless Opened
 * is true, and creates and registers fresh pin proxies each time it runs. Explicit disposal
 * disposes any storage and then deletes and disposes the pins before the base is disposed.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using OpenWire.Proxy;
using Ixvotix.AudioLab.Native;
using System.Runtime.InteropServices;
using Vcl;


namespace Ixvotix.AudioLab
{
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    [Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
    [ToolboxItem(true)]
    [Description("Records the audio to Ogg file.")]
    [ToolboxBitmap(typeof(Ixvotix.AudioLab.OggLogger))]
    public class OggLogger : 
        Vcl.VclComponent
    {
		/// <summary>
		/// These proxies are replaced rather than reused, both by the pin property setters and by
		/// _VCL_InitializeDefaults; the getters return whichever object was stored last.
		/// </summary>
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		private OpenWire.Proxy.SinkPin  __m_VCL_FileNamePin;
		private OpenWire.Proxy.SinkPin  __m_VCL_EnablePin;

        /// <summary>
        /// The three current pin objects are registered before the base registers its own.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
			Pin.OWPinRegister( this.InputPin );
			Pin.OWPinRegister( this.FileNamePin );
			Pin.OWPinRegister( this.EnablePin );


			base._VCL_RegisterPins();
		}


        /// <summary>
        /// Mirrors _VCL_RegisterPins, reporting each current pin as deleted before the base runs.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
			Pin.OWPinDeleted( this.InputPin );
			Pin.OWPinDeleted( this.FileNamePin );
			Pin.OWPinDeleted( this.EnablePin );


			base._VCL_UnRegisterPins();
		}


        #region Pins ------------------------------------------------


        [Description("The Audio Input Pin of the Logger.")]
        [Browsable(true)]
        [Category("OpenWire")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public OpenWire.Proxy.SinkPin InputPin
        {
            get { return __m_VCL_InputPin; }
            set
            {

				// The assigned value is not stored directly; a new proxy bound to this component
				// under the name InputPin is built from it, stored, and registered.
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				Pin.OWPinRegister( this.InputPin );
			} //set
        } //public


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("The File Name pin of the Logger.")]
        [Category("OpenWire")]
        public OpenWire.Proxy.SinkPin FileNamePin
        {
            get { return __m_VCL_FileNamePin; }
            set
            {
				// Same replace-and-register step as InputPin, under the name FileNamePin.
				__m_VCL_FileNamePin = new OpenWire.Proxy.SinkPin( this, "FileNamePin", value );
				Pin.OWPinRegister( this.FileNamePin );
            } //set
        } //public


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
		[Category("OpenWire")]
		[Description("The enable pin of the component.")]
		public OpenWire.Proxy.SinkPin  EnablePin
        {
            get { return __m_VCL_EnablePin; }
            set
            {
				// Same replace-and-register step, under the name EnablePin.
				__m_VCL_EnablePin = new OpenWire.Proxy.SinkPin( this, "EnablePin", value );
				Pin.OWPinRegister( this.EnablePin );
            } //set
        } //public

        #endregion // Pins ------------------------------------------------

        /// <summary>
        /// FileName and Enabled are tracked separately, so assigning one leaves the other
        /// unassigned.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<string> FileName;
            public Vcl.VclTmpStorage<bool> Enabled;
        };

        private OggLogger.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        public override void VCL_PopulateStorage(
            [MarshalAs(UnmanagedType.U1)]
            bool InvalidateHandle)
        {
            // An existing storage is kept, so pending values are not overwritten by a second
            // snapshot.
            if( __VCL_TMP_Storage__ == null )
            {
                OggLogger.__T_VCL_TMP_STORAGE__ AStorage = new OggLogger.__T_VCL_TMP_STORAGE__();
                // Both values are read from the native object only when a handle exists; otherwise
                // the new storage starts with both unassigned.
                if( Get_Own_Handle() != 0 )
                {
                    AStorage.FileName.Set( this.FileName );
                    AStorage.Enabled.Set( this.Enabled );
                }
                __VCL_TMP_Storage__ = AStorage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            // Runs only when a native instance exists to receive the values; otherwise the storage
            // waits for a later call.
            if( ( Get_Own_Handle() != 0 ) && ( __VCL_TMP_Storage__ != null ) )
            {
                // The field is cleared first so that both setters below write to the native handle
                // instead of back into this storage; only assigned values are sent.
                OggLogger.__T_VCL_TMP_STORAGE__ AStorage = __VCL_TMP_Storage__;
                __VCL_TMP_Storage__ = null;

                if( AStorage.FileName.IsAssigned() )
                    this.FileName = AStorage.FileName.Get();
                if( AStorage.Enabled.IsAssigned() )
                    this.Enabled = AStorage.Enabled.Get();
                if(AStorage is IDisposable)
                    ( (IDisposable)AStorage ).Dispose();
            }
            base.VCL_PopulateFromStorage();
        }


        [Browsable(true)]
        [DefaultValue("")]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(global::System.Drawing.Design.UITypeEditor) )]
        [Description("Name of the Ogg file to be Recorded.")]
        public string FileName 
        {
            get
            {
                // Lookup order is the storage, then the native handle, then an empty string when
                // neither exists.
                if( __VCL_TMP_Storage__ != null )
                    return __VCL_TMP_Storage__.FileName.Get();
                else
                    if( Get_Own_Handle() != 0 )
                        return Vcl.Native.Access.VCL_GetStringProperty( Get_VCL_Handle(), "FileName" );
                    else
                        return "";
            }
            set
            {
                // Without a handle, the first write creates the storage; with a handle but an
                // existing storage, writes still go to the storage.
                if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new OggLogger.__T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.FileName.Set( value );
                else
                    Vcl.Native.Access.VCL_SetStringProperty( Get_VCL_Handle(), "FileName", value );
            }
        }


        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(global::System.Drawing.Design.UITypeEditor) )]
        [DefaultValue(true)]
        [Description("Enables/Disables the logger.")]
        [Browsable(true)]
        public bool Enabled 
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Unlike FileName, the stored value is used only when Enabled itself was assigned,
                // so a storage created by a FileName write alone falls through to the native
                // value, or to true without a handle, which matches DefaultValue(true).
                if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
                    return __VCL_TMP_Storage__.Enabled.Get();
                else
                    if( Get_Own_Handle() != 0 )
                        return ( Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Enabled" ) != 0 );
                    else
                        return true;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Uses the same storage-or-native routing as FileName.
                if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new OggLogger.__T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.Enabled.Set( value );
                else
                    Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Enabled", value ? 1 : 0 );
            }
        }



        public override void VCL_DestroyIntStorge()
        {
            // Pending FileName and Enabled values are dropped without being sent to the native
            // object.
            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__ is IDisposable)
                    ( (IDisposable)__VCL_TMP_Storage__ ).Dispose();
                __VCL_TMP_Storage__ = null;
            }
            base.VCL_DestroyIntStorge();
        }


        public override void MakeVCLInstance(
			[MarshalAs(UnmanagedType.U1)]
			bool FromAddRange)
        {
            // Skipped while a constructor has m_InUpdate raised; otherwise it opens the native
            // instance and, unless FromAddRange is true, discards the storage.
            if(m_InUpdate == 0)
            {
                _VCL_InitializeDefaults( false, false );
                if( ! FromAddRange )
                    VCL_DestroyIntStorge();
            }
        }



        protected void _VCL_InitializeDefaults( 
			[MarshalAs(UnmanagedType.U1)]
			 bool FormInitSection, 
			 
			 [MarshalAs(UnmanagedType.U1)]
			 bool Opened )
        {
			Ixvotix.AudioLab.Native.TALOggLogger._LoagVCLLibrary_();

            // The last argument is false only for an instance not created in design mode while
            // m_InUpdate is nonzero; in every other case it is true.
            if( !Opened )
                OpenVcl( "TALOggLogger", FormInitSection, ( ( !m_FromDesignMode && ( m_InUpdate != 0 ) ) ? false : true ) );
            // Fresh proxies are created after the open step and registered one by one, so each
            // call, including one from MakeVCLInstance, replaces the previous pin objects.
            this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			Pin.OWPinRegister( this.InputPin );

			this.__m_VCL_FileNamePin = new OpenWire.Proxy.SinkPin( this, "FileNamePin" );
			Pin.OWPinRegister( this.FileNamePin );

			this.__m_VCL_EnablePin = new OpenWire.Proxy.SinkPin( this, "EnablePin" );
			Pin.OWPinRegister( this.EnablePin );


            // The base always receives true for Opened.
            base._VCL_InitializeDefaults( FormInitSection, true );
        }


        public OggLogger(IComponent root, 
			[MarshalAs(UnmanagedType.U1)]
			 bool FormInitSection, 
			 
			 [MarshalAs(UnmanagedType.U1)]
			 bool __unnamed002) : base( root, FormInitSection, false )
        {
			// If initialization throws, Completed stays false and the finally block disposes the
			// base part of the partly built object.
			bool Completed = false; 

			try
			{
				++m_InUpdate;
				// Opened is true, so OpenVcl is skipped but the pins are still created; root !=
				// null stands in for FormInitSection.
				_VCL_InitializeDefaults( root != null, true );
				--m_InUpdate;

				Completed = true;
			}
			finally
			{
				if( ! Completed )
					base.Dispose( true );
			}
        }


        public OggLogger(IComponent root, 
			[MarshalAs(UnmanagedType.U1)]
			 bool FormInitSection) : base( root, FormInitSection, false )
        {
			bool Completed = false; 

			try
			{
				++m_InUpdate;
				// Same as above, but Opened is false so the native instance is opened here.
				_VCL_InitializeDefaults( root != null, false );
				--m_InUpdate;

				Completed = true;
			}
			finally
			{
				if( ! Completed )
					base.Dispose( true );
			}
        }


        public OggLogger(
			[MarshalAs(UnmanagedType.U1)]
			bool FormInitSection) : base( FormInitSection )
        {
			bool Completed = false; 

			try
			{
				// m_InUpdate is not raised here, so OpenVcl receives true as its last argument.
				_VCL_InitializeDefaults( FormInitSection, false );

				Completed = true;
			}
			finally
			{
				if( ! Completed )
					base.Dispose( true );
			}
        }


        public OggLogger(IContainer container) : base( container )
        {
			bool Completed = false; 

			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults( container != null, false );
				--m_InUpdate;

				Completed = true;
			}
			finally
			{
				if( ! Completed )
					base.Dispose( true );
			}
        }


        public OggLogger(IComponent root) : base( root )
        {
			bool Completed = false; 

			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults( root != null, false );
				--m_InUpdate;

				Completed = true;
			}
			finally
			{
				if( ! Completed )
					base.Dispose( true );
			}
        }

 
        public OggLogger(int _UNUSED_PARAMETER_TOTAL_1_) : base( 100 )
		{
			bool Completed = false; 

			try
			{
				// Opened is true, so the pins are created but this class opens no native instance.
				_VCL_InitializeDefaults( false, true );

				Completed = true;
			}
			finally
			{
				if( ! Completed )
					base.Dispose( true );
			}
        }


        public OggLogger() : base( 100 )
        {
			bool Completed = false; 

			try
			{
				_VCL_InitializeDefaults( false, false );

				Completed = true;
			}
			finally
			{
				if( ! Completed )
					base.Dispose( true );
			}
        }


        private void divert()
        { 
			// Does nothing once m_IsDisposed is set.
			if(m_IsDisposed)
				return ;


            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__ is IDisposable)
                    ( (IDisposable)__VCL_TMP_Storage__ ).Dispose();
            }
		    	// Each pin is reported as deleted before its proxy object is disposed.
		    	Pin.OWPinDeleted( this.InputPin );
		    	Pin.OWPinDeleted( this.FileNamePin );
		    	Pin.OWPinDeleted( this.EnablePin );

		    	// Each proxy is disposed only if it implements IDisposable.
		    	if( __m_VCL_InputPin is IDisposable )
		    		( (IDisposable)__m_VCL_InputPin ).Dispose();
		    	if( __m_VCL_FileNamePin is IDisposable )
		    		( (IDisposable)__m_VCL_FileNamePin ).Dispose();
		    	if( __m_VCL_EnablePin is IDisposable )
		    		( (IDisposable)__m_VCL_EnablePin ).Dispose();


        }


		protected override void Dispose(
			[MarshalAs(UnmanagedType.U1)]
			bool Disposing)
		{
            // On the Disposing true path the finally block makes the base run even if divert
            // throws; on the Disposing false path only the base runs.
            if( Disposing )
            {
				try
				{
					divert();
				}
				finally
				{
					base.Dispose( Disposing );
				}            
            }
            else
				base.Dispose( Disposing );
		}

    }
}
