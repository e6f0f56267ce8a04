using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// The DirectShow audio compression a logger writes with, kept as the owner's "Compression"
    /// sub-object.
    /// </summary>
    [DescriptionAttribute("DirectShow audio compression property class.")]
    [ToolboxItem(false)]
    public class DSAudioCompression : Vcl.VclProperty
    {
        public DSAudioCompression( Vcl.IVclContainer AContainer, string PropertyName, DSAudioCompression other ) :
        base( AContainer, PropertyName, other )
        {
        }

        public DSAudioCompression( Vcl.IVclContainer AContainer, string PropertyName ) :
        base( AContainer, PropertyName )
        {
        }
    }
}
