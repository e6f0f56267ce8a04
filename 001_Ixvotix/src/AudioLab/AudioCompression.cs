using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// The audio compression a logger writes with, kept as the owner's "Compression" sub-object.
    /// </summary>
    [DescriptionAttribute("Audio compression property class.")]
    [ToolboxItem(false)]
    public class AudioCompression : Vcl.VclProperty
    {
        public AudioCompression( Vcl.IVclContainer AContainer, string PropertyName, AudioCompression other ) :
        base( AContainer, PropertyName, other )
        {
        }

        public AudioCompression( Vcl.IVclContainer AContainer, string PropertyName ) :
        base( AContainer, PropertyName )
        {
        }
    }
}
