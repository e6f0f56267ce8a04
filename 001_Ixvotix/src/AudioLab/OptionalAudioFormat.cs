using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// An audio format the owner may leave unset, kept as the owner's "AudioFormat" sub-object.
    /// </summary>
    [DescriptionAttribute("Optional audio format property class.")]
    [ToolboxItem(false)]
    public class OptionalAudioFormat : AudioFormat
    {
        public OptionalAudioFormat( Vcl.IVclContainer AContainer, string PropertyName, OptionalAudioFormat other ) :
        base( AContainer, PropertyName, other )
        {
        }

        public OptionalAudioFormat( Vcl.IVclContainer AContainer, string PropertyName ) :
        base( AContainer, PropertyName )
        {
        }
    }
}
