using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// The capture device of a DirectShow capture component, kept as the owner's
    /// "AudioCaptureDevice" sub-object. It selects the device as AudioCaptureDevice does.
    /// </summary>
    [DescriptionAttribute("Defines DirectShow audio capture device.")]
    [ToolboxItem(false)]
    public class DSAudioCaptureDevice : AudioCaptureDevice
    {
        public DSAudioCaptureDevice( IVclContainer container, String property_name, DSAudioCaptureDevice other ) :
        base( container, property_name, other )
        {
        }

        public DSAudioCaptureDevice( IVclContainer container, String property_name ) :
        base( container, property_name )
        {
        }
    }
}
