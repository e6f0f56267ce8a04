using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// The capture device of a DSAudioIn: an AudioCaptureDevice (DeviceName, the device list and
    /// selection dialog) kept in the native sub-object "AudioCaptureDevice".
    /// </summary>
    [ToolboxItem(false)]
    [DescriptionAttribute("Defines audio capture device.")]
    public class DSAudioCaptureDevice : AudioCaptureDevice
    {
        public DSAudioCaptureDevice( IVclContainer container, String property_name, DSAudioCaptureDevice other )
         : base( container, property_name, other )
        {
        }

        public DSAudioCaptureDevice( IVclContainer container, String property_name )
         : base( container, property_name )
        {
        }
    }

    /// <summary>
    /// The audio capture sources (input switches) of a DSAudioIn (native sub-object "AudioSources").
    /// </summary>
    [ToolboxItem(false)]
    [DescriptionAttribute("List of audio capture sources.")]
    public class DSSwitches : VclProperty
    {
        public DSSwitches( IVclContainer container, String property_name, DSSwitches other )
         : base( container, property_name, other )
        {
        }

        public DSSwitches( IVclContainer container, String property_name )
         : base( container, property_name )
        {
        }
    }

    /// <summary>
    /// The crossbar dialogs of a DSAudioIn, bound to the native object that the capture object
    /// hands out (TALDSAudioIn.GetVC_CrossbarDialogs).
    /// </summary>
    [ToolboxItem(false)]
    [DescriptionAttribute("List of Crossbar dialogs.")]
    public class DSCrossbarDialogs : VclProperty
    {
        public DSCrossbarDialogs( IVclContainer container, int handle, DSCrossbarDialogs other )
         : base( container, handle, other )
        {
        }

        public DSCrossbarDialogs( IVclContainer container, int handle )
         : base( container, handle )
        {
        }
    }

    /// <summary>
    /// A dialog of the capture device (the value is passed to the engine as a byte).
    /// </summary>
    public enum DSCaptureDialog : byte
    {
    }

    /// <summary>
    /// The set of audio dialogs that a capture object offers: read from the object (Instance) with
    /// its getter when asked for.
    /// </summary>
    public class DSCaptureDialogs
    {
        readonly int fInstance;
        readonly Func<int, int> fGetter;
        readonly int fLow;
        readonly int fHigh;

        public DSCaptureDialogs( int Instance, Func<int, int> Getter, int Low, int High )
        {
            fInstance = Instance;
            fGetter = Getter;
            fLow = Low;
            fHigh = High;
        }
    }
}
