using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// The DirectShow audio compressions or decompressions a component can use, kept as the owner's
    /// sub-object of that name ("Compressions", "Decompressions").
    /// </summary>
    [DescriptionAttribute("Available DirectShow audio compressions property class.")]
    [ToolboxItem(false)]
    public class DSAudioCompressionItems : Vcl.VclProperty
    {
        public DSAudioCompressionItems( Vcl.IVclContainer AContainer, string PropertyName, DSAudioCompressionItems other ) :
        base( AContainer, PropertyName, other )
        {
        }

        public DSAudioCompressionItems( Vcl.IVclContainer AContainer, string PropertyName ) :
        base( AContainer, PropertyName )
        {
        }
    }
}
