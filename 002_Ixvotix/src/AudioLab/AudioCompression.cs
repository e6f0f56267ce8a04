using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// The audio compression property of a logger (its native sub-object "Compression").
    /// </summary>
    [ToolboxItem(false)]
    [DescriptionAttribute("Desired audio compression.")]
    public class AudioCompression : VclProperty
    {
        public AudioCompression( IVclContainer container, String property_name, AudioCompression other )
         : base( container, property_name, other )
        {
        }

        public AudioCompression( IVclContainer container, String property_name )
         : base( container, property_name )
        {
        }
    }

    /// <summary>
    /// The DirectShow audio compression property of a logger (its native sub-object "Compression").
    /// </summary>
    [ToolboxItem(false)]
    [DescriptionAttribute("Desired audio compression.")]
    public class DSAudioCompression : VclProperty
    {
        public DSAudioCompression( IVclContainer container, String property_name, DSAudioCompression other )
         : base( container, property_name, other )
        {
        }

        public DSAudioCompression( IVclContainer container, String property_name )
         : base( container, property_name )
        {
        }
    }
}
