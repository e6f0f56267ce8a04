using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel.Design.Serialization;
using System.Drawing;

using Ixvotix.Design.AudioLabEssential;

using Vcl;

namespace Ixvotix.AudioLab
{
    [ToolboxBitmap(typeof(DSAudioIn))]
    [ToolboxItem(true)]
#if !WEBPI_TYPES
    [TypeConverter(typeof(VCLCopmonentConverter))]
    [Description("Captures audio from an audio input device using DirectShow.")]
    [Designer(typeof(LocalComponentDesigner))]
#endif
    public class DSAudioIn : VclComponent
    {
        OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        OpenWire.Proxy.StatePin __m_VCL_EnablePin;
        private AudioFormat __m_VCL_AudioFormat;

        private DSAudioCaptureDevice __m_VCL_AudioCaptureDevice;

        private DSSwitches __m_VCL_AudioSources;

        private DSGraph __m_VCL_Graph;

        private AudioModes __m_VCL_AudioModes;

        private DSCrossbarDialogs __m_VCL_CrossbarDialogs;

        private class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<bool> Enabled;
            public VclTmpStorage<bool> Opened;
        }

        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        
#if !WEBPI_TYPES
#if !VCL_NO_STORAGE_GENERATION
        [return: MarshalAs(UnmanagedType.U1)]
        public override Boolean Get_Has_Storage()
        {
            Boolean VCL_TMP_CSS_RESULT__;
            VCL_TMP_CSS_RESULT__ = ( __VCL_TMP_Storage__ != null ) ? true : false;

            return VCL_TMP_CSS_RESULT__;
        } // Get_Has_Storage()

        public override void VCL_PopulateStorage([MarshalAs(UnmanagedType.U1)]bool InvalidateHandle)
        {
            __T_VCL_TMP_STORAGE__ VCL_TMP_LOCAL__;
            VCL_TMP_LOCAL__ = null;
            if ( __VCL_TMP_Storage__ == null )
            {
                VCL_TMP_LOCAL__ = new __T_VCL_TMP_STORAGE__();

                if(Get_Own_Handle() != 0 ) { VCL_TMP_LOCAL__.Enabled.Set(Enabled); } 

                __VCL_TMP_Storage__ = VCL_TMP_LOCAL__;
            } // if

            base.VCL_PopulateStorage(InvalidateHandle);
        } // VCL_PopulateStorage

        public override void VCL_PopulateFromStorage()
        {
            __T_VCL_TMP_STORAGE__ VCL_TMP_LOCAL__;

            VCL_TMP_LOCAL__ = null;
            if(Get_Own_Handle() != 0 )
            {
                Remove_VCL_Child( __m_VCL_AudioModes );
                __m_VCL_AudioModes = new AudioModes( this, Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_AudioModes(Get_Own_Handle()), __m_VCL_AudioModes);
                Remove_VCL_Child( __m_VCL_CrossbarDialogs );
                __m_VCL_CrossbarDialogs = new DSCrossbarDialogs( this, Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_CrossbarDialogs(Get_Own_Handle()), __m_VCL_CrossbarDialogs);

                if ( __VCL_TMP_Storage__ != null )
                {
                    VCL_TMP_LOCAL__ = __VCL_TMP_Storage__;
                    __VCL_TMP_Storage__ = null;

                    if( VCL_TMP_LOCAL__.Enabled.IsAssigned() ) { Enabled = VCL_TMP_LOCAL__.Enabled.Get(); } // if
                    if( VCL_TMP_LOCAL__.Opened.IsAssigned() ) { Opened = VCL_TMP_LOCAL__.Opened.Get(); } // if

#if !BUILDER_COMPATIBILITY && !SMARTDEVICE && !ITIGER || DEFINE_DESTRUCTORS
                    if(VCL_TMP_LOCAL__ is IDisposable) ((IDisposable)VCL_TMP_LOCAL__).Dispose();
#endif
                } // if
            } // if(Get_Own_Handle() != 0 )

            base.VCL_PopulateFromStorage();
        } // VCL_PopulateFromStorage

#endif // VCL_NO_STORAGE_GENERATION

#endif // WEBPI_TYPES
        // Pins
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Category("OpenWire")]
        [Description("The Audio Output Pin of the player.")]
        public OpenWire.Proxy.SourcePin OutputPin
        {
            get
            {
                return __m_VCL_OutputPin;
            }

            set
            {
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            }

        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Category("OpenWire")]
        [Description("The enable pin of the component.")]
        public OpenWire.Proxy.StatePin EnablePin
        {
            get
            {
                return __m_VCL_EnablePin;
            }

            set
            {
                __m_VCL_EnablePin = new OpenWire.Proxy.StatePin(this, "EnablePin", value);
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_EnablePin );
            }

        }

        // Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor(typeof(LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Desired audio capture format.")]
        public AudioFormat AudioFormat 
        {
            get
            {
                return __m_VCL_AudioFormat;
            }

            set
            {
                Remove_VCL_Child( __m_VCL_AudioFormat ); 
                __m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat", value );
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor(typeof(LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Desired audio input device(s).")]
        public DSAudioCaptureDevice AudioCaptureDevice 
        {
            get
            {
                return __m_VCL_AudioCaptureDevice;
            }

            set
            {
                Remove_VCL_Child( __m_VCL_AudioCaptureDevice ); 
                __m_VCL_AudioCaptureDevice = new DSAudioCaptureDevice( this, "AudioCaptureDevice", value );
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor(typeof(LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("List of audio capture sources.")]
        public DSSwitches AudioSources
        {
            get
            {
                return __m_VCL_AudioSources;
            }

            set
            {
                Remove_VCL_Child( __m_VCL_AudioSources ); 
                __m_VCL_AudioSources = new DSSwitches( this, "AudioSources", value );
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor(typeof(LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("The DirectShow Graph.")]
        public DSGraph Graph
        {
            get
            {
                return __m_VCL_Graph;
            }

            set
            {
                Remove_VCL_Child( __m_VCL_Graph ); 
                __m_VCL_Graph = new DSGraph( this, "Graph", value );
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Description("List of available audio modes.")]
        public AudioModes AudioModes
        {
            get
            {
                return __m_VCL_AudioModes;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Description("List of Crossbar dialogs.")]
        public DSCrossbarDialogs CrossbarDialogs
        {
            get
            {
                return __m_VCL_CrossbarDialogs;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Enables/Disables the capture.")]
        [DefaultValue(true)]
        [Editor(typeof(LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public Boolean Enabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() ? __VCL_TMP_Storage__.Enabled.Get() : ( Get_Own_Handle() != 0 ? Ixvotix.AudioLab.Native.TALDSAudioIn.GetEnabled(Get_Own_Handle()) : true);
            }

            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Enabled.Set(value);
                }
                else
                    Ixvotix.AudioLab.Native.TALDSAudioIn.SetEnabled(Get_Own_Handle(), value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Description("Returns information about the running audio format during the capture.")]
        public WaveFormatExtensible RunningAudioFormat
        {
            get
            {
                return Ixvotix.AudioLab.Native.TALDSAudioIn.GetWaveFormat( Get_Own_Handle() );
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Description("Returns True if the device is opened.")]
        public Boolean Opened
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return __VCL_TMP_Storage__ != null ? __VCL_TMP_Storage__.Opened.Get() : ( Get_Own_Handle() != 0 ? Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_Opened(Get_Own_Handle()) : false);
            }

            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Opened.Set(value);
                }
                else
                    Ixvotix.AudioLab.Native.TALDSAudioIn.SetOpened(Get_Own_Handle(), value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Description("Set of available audio dialogs.")]
        public DSCaptureDialogs AvailableAudioDialogs
        {
            get
            {
                return Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_AvailableAudioDialogs(Get_Own_Handle());
            }
        }

        // Methods
        public void Open()
        {
            Ixvotix.AudioLab.Native.TALDSAudioIn.Open(Get_Own_Handle());
        }

        public void Close()
        {
            Ixvotix.AudioLab.Native.TALDSAudioIn.Close(Get_Own_Handle());
        }

        public void Start()
        {
            Ixvotix.AudioLab.Native.TALDSAudioIn.Start(Get_Own_Handle());
        }

        public void Stop()
        {
            Ixvotix.AudioLab.Native.TALDSAudioIn.Stop(Get_Own_Handle());
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean ShowAudioDialog( DSCaptureDialog DialogType )
        {
            return Ixvotix.AudioLab.Native.TALDSAudioIn.ShowAudioDialog(Get_Own_Handle(), DialogType);
        }

        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_EnablePin );

            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_EnablePin );

            base._VCL_UnRegisterPins();
        }

        public override void VCL_DestroyIntStorge()
        {
            if ( __VCL_TMP_Storage__ != null )
            {
#if !BUILDER_COMPATIBILITY && !SMARTDEVICE && !ITIGER || DEFINE_DESTRUCTORS
                if(__VCL_TMP_Storage__ is IDisposable) ((IDisposable)__VCL_TMP_Storage__).Dispose();
#endif
                __VCL_TMP_Storage__ = null;
            }
            __m_VCL_AudioFormat.VCL_DestroyIntStorge();
            __m_VCL_AudioCaptureDevice.VCL_DestroyIntStorge();
            __m_VCL_AudioSources.VCL_DestroyIntStorge();
            __m_VCL_Graph.VCL_DestroyIntStorge();
            __m_VCL_AudioModes.VCL_DestroyIntStorge();
            __m_VCL_CrossbarDialogs.VCL_DestroyIntStorge();

            base.VCL_DestroyIntStorge();
        }
        
#if !WEBPI_TYPES
        public override void MakeVCLInstance([MarshalAs(UnmanagedType.U1)]bool FromAddRange)
        {
            if(m_InUpdate <= 0)
            {
                _VCL_InitializeDefaults(false, false);
                if(!FromAddRange)
                  VCL_DestroyIntStorge();
            } // if
        }
#endif

        protected void _VCL_InitializeDefaults([MarshalAs(UnmanagedType.U1)]bool FormInitSection, [MarshalAs(UnmanagedType.U1)]bool Opened)
        {
            Ixvotix.AudioLab.Native.TALDSAudioIn._LoagVCLLibrary_(); // Prevents The Optimizer For ommiting the VCL Library Load in .NET Applications
            if(!Opened)
                OpenVcl("TALDSAudioIn", FormInitSection, ! m_FromDesignMode && ( m_InUpdate > 0 ) ? (bool)false : (bool)true);
            Remove_VCL_Child(__m_VCL_AudioFormat);
            __m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat");
            Remove_VCL_Child(__m_VCL_AudioCaptureDevice);
            __m_VCL_AudioCaptureDevice = new DSAudioCaptureDevice( this, "AudioCaptureDevice");
            Remove_VCL_Child(__m_VCL_AudioSources);
            __m_VCL_AudioSources = new DSSwitches( this, "AudioSources");
            Remove_VCL_Child(__m_VCL_Graph);
            __m_VCL_Graph = new DSGraph( this, "Graph");
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin");
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            __m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin");
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_EnablePin );
            Remove_VCL_Child(__m_VCL_AudioModes);
            if(Get_Own_Handle() != 0 ) { __m_VCL_AudioModes = new AudioModes( this, Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_AudioModes(Get_Own_Handle())); }
            else                      { __m_VCL_AudioModes = new AudioModes( this, 0); }
            Remove_VCL_Child(__m_VCL_CrossbarDialogs);
            if(Get_Own_Handle() != 0 ) { __m_VCL_CrossbarDialogs = new DSCrossbarDialogs( this, Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_CrossbarDialogs(Get_Own_Handle())); }
            else                      { __m_VCL_CrossbarDialogs = new DSCrossbarDialogs( this, 0); }
            base._VCL_InitializeDefaults(FormInitSection, true);
        }

        public  DSAudioIn(System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)]bool FormInitSection, [MarshalAs(UnmanagedType.U1)]bool __unnamed002) : base(root, FormInitSection, false)
        {
            bool VCL_CTOR_FLAG__ = false;
            try
            {
                ++m_InUpdate;
                _VCL_InitializeDefaults((root != null) ? (bool)true : (bool)false, true);

                --m_InUpdate;
                VCL_CTOR_FLAG__ = true;
            }
            finally
            {
                if(VCL_CTOR_FLAG__ == false)
                    Dispose( true );
            } // finally
        } // DSAudioIn

        public  DSAudioIn(System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)]bool FormInitSection) : base(root, FormInitSection, false)
        {
            bool VCL_CTOR_FLAG__ = false;
            try
            {
                ++m_InUpdate;
                _VCL_InitializeDefaults((root != null) ? (bool)true : (bool)false, false);

                --m_InUpdate;
                VCL_CTOR_FLAG__ = true;
            }
            finally
            {
                if(VCL_CTOR_FLAG__ == false)
                    Dispose( true );
            } // finally
        } // DSAudioIn

        public  DSAudioIn([MarshalAs(UnmanagedType.U1)]bool FormInitSection) : base(FormInitSection)
        {
            bool VCL_CTOR_FLAG__ = false;
            try
            {
                _VCL_InitializeDefaults(FormInitSection, false);

                VCL_CTOR_FLAG__ = true;
            }
            finally
            {
                if(VCL_CTOR_FLAG__ == false)
                    Dispose( true );
            } // finally
        } // DSAudioIn

        public  DSAudioIn(System.ComponentModel.IContainer container) : base(container)
        {
            bool VCL_CTOR_FLAG__ = false;
            try
            {
                ++m_InUpdate;
                _VCL_InitializeDefaults((container != null) ? (bool)true : (bool)false, false);

                --m_InUpdate;
                VCL_CTOR_FLAG__ = true;
            }
            finally
            {
                if(VCL_CTOR_FLAG__ == false)
                    Dispose( true );
            } // finally
        } // DSAudioIn

        public  DSAudioIn(System.ComponentModel.IComponent root) : base(root)
        {
            bool VCL_CTOR_FLAG__ = false;
            try
            {
        ++m_InUpdate;
                _VCL_InitializeDefaults((root != null) ? (bool)true : (bool)false, false);

                --m_InUpdate;
                VCL_CTOR_FLAG__ = true;
            }
            finally
            {
                if(VCL_CTOR_FLAG__ == false)
                    Dispose( true );
            } // finally
        } // DSAudioIn

        public  DSAudioIn(int t) : base(100) { bool VCL_CTOR_FLAG__ = false; try { _VCL_InitializeDefaults(false, true); VCL_CTOR_FLAG__ = true; } finally { if(VCL_CTOR_FLAG__ == false) Dispose( true ); } }

        public DSAudioIn() : base(100) { bool VCL_CTOR_FLAG__ = false; try { _VCL_InitializeDefaults(false, false); VCL_CTOR_FLAG__ = true; } finally { if(VCL_CTOR_FLAG__ == false) Dispose( true ); } }

        private void DisposeMembers()
        {
            if(m_IsDisposed) return;
            if ( __VCL_TMP_Storage__ != null )
            {
#if !BUILDER_COMPATIBILITY && !SMARTDEVICE && !ITIGER || DEFINE_DESTRUCTORS
                if(__VCL_TMP_Storage__ is IDisposable) ((IDisposable)__VCL_TMP_Storage__).Dispose();
#endif
            }
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_EnablePin );
            if( __m_VCL_AudioFormat != null ) { __m_VCL_AudioFormat.Dispose(); }
            if( __m_VCL_AudioCaptureDevice != null ) { __m_VCL_AudioCaptureDevice.Dispose(); }
            if( __m_VCL_AudioSources != null ) { __m_VCL_AudioSources.Dispose(); }
            if( __m_VCL_Graph != null ) { __m_VCL_Graph.Dispose(); }
#if !BUILDER_COMPATIBILITY && !SMARTDEVICE && !ITIGER || DEFINE_DESTRUCTORS
            if(__m_VCL_OutputPin is IDisposable) ((IDisposable)__m_VCL_OutputPin).Dispose();
#endif
#if !BUILDER_COMPATIBILITY && !SMARTDEVICE && !ITIGER || DEFINE_DESTRUCTORS
            if(__m_VCL_EnablePin is IDisposable) ((IDisposable)__m_VCL_EnablePin).Dispose();
#endif
            if( __m_VCL_AudioModes != null ) { __m_VCL_AudioModes.Dispose(); }
            if( __m_VCL_CrossbarDialogs != null ) { __m_VCL_CrossbarDialogs.Dispose(); }
        }

        // Destructor
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool Disposing)
        {
            if(Disposing)
            {
                try
                {
                    DisposeMembers();
                }
                finally
                {
                    base.Dispose( true );
                }
            } // if
            else
                base.Dispose( false );

        } // Dispose
    }
}
