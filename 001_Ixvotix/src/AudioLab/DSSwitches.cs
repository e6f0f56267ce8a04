using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// The input switches (audio sources) of a DirectShow capture component: the native sub-object of
    /// that handle, or the owner's "AudioSources" sub-object.
    /// </summary>
    [DescriptionAttribute("DirectShow switches property class.")]
    [ToolboxItem(false)]
    public class DSSwitches : Vcl.VclProperty
    {
        /// <summary>
        /// Wraps the native sub-object of that handle, as the owner's getter hands it over.
        /// </summary>
        public DSSwitches( Vcl.IVclContainer AContainer, int _handle, DSSwitches other ) :
        base( AContainer, _handle, other )
        {
        }

        public DSSwitches( Vcl.IVclContainer AContainer, int _handle ) :
        base( AContainer, _handle )
        {
        }

        public DSSwitches( Vcl.IVclContainer AContainer, string PropertyName, DSSwitches other ) :
        base( AContainer, PropertyName, other )
        {
        }

        public DSSwitches( Vcl.IVclContainer AContainer, string PropertyName ) :
        base( AContainer, PropertyName )
        {
        }
    }
}
