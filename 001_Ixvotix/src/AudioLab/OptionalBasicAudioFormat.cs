using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// A basic audio format the owner may leave unset, kept as the owner's "AudioFormat" sub-object.
    /// </summary>
    [DescriptionAttribute("Optional basic audio format property class.")]
    [ToolboxItem(false)]
    public class OptionalBasicAudioFormat : Vcl.VclProperty
    {
        public OptionalBasicAudioFormat( Vcl.IVclContainer AContainer, string PropertyName, OptionalBasicAudioFormat other ) :
        base( AContainer, PropertyName, other )
        {
        }

        public OptionalBasicAudioFormat( Vcl.IVclContainer AContainer, string PropertyName ) :
        base( AContainer, PropertyName )
        {
        }
    }
}
