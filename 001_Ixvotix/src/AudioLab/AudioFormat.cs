using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// The audio format a component works with, kept as the owner's "AudioFormat" sub-object; its
    /// values live in the native object.
    /// </summary>
    [DescriptionAttribute("Audio format property class.")]
    [ToolboxItem(false)]
    public class AudioFormat : Vcl.VclProperty
    {
        public AudioFormat( Vcl.IVclContainer AContainer, string PropertyName, AudioFormat other ) :
        base( AContainer, PropertyName, other )
        {
        }

        public AudioFormat( Vcl.IVclContainer AContainer, string PropertyName ) :
        base( AContainer, PropertyName )
        {
        }
    }
}
