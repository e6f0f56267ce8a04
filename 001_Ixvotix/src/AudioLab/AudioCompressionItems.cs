using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// The audio compressions or decompressions a component can use, kept as the owner's sub-object
    /// of that name ("Compressions", "Decompressions").
    /// </summary>
    [DescriptionAttribute("Available audio compressions property class.")]
    [ToolboxItem(false)]
    public class AudioCompressionItems : Vcl.VclProperty
    {
        public AudioCompressionItems( Vcl.IVclContainer AContainer, string PropertyName, AudioCompressionItems other ) :
        base( AContainer, PropertyName, other )
        {
        }

        public AudioCompressionItems( Vcl.IVclContainer AContainer, string PropertyName ) :
        base( AContainer, PropertyName )
        {
        }
    }
}
