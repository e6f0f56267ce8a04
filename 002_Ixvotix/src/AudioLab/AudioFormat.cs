using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// The audio format property of a component (its native sub-object "AudioFormat"); its values
    /// live in the native object.
    /// </summary>
    [ToolboxItem(false)]
    [DescriptionAttribute("Audio format property class.")]
    public class AudioFormat : VclProperty
    {
        public AudioFormat( IVclContainer container, String property_name, AudioFormat other )
         : base( container, property_name, other )
        {
        }

        public AudioFormat( IVclContainer container, String property_name )
         : base( container, property_name )
        {
        }
    }
}
