using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// The crossbar dialogs of a DirectShow capture component: the native sub-object whose handle
    /// the owner reads from its native object.
    /// </summary>
    [DescriptionAttribute("DirectShow crossbar dialogs property class.")]
    [ToolboxItem(false)]
    public class DSCrossbarDialogs : Vcl.VclProperty
    {
        /// <summary>
        /// Wraps the native sub-object of that handle, as the owner's getter hands it over.
        /// </summary>
        public DSCrossbarDialogs( Vcl.IVclContainer AContainer, int _handle, DSCrossbarDialogs other ) :
        base( AContainer, _handle, other )
        {
        }

        public DSCrossbarDialogs( Vcl.IVclContainer AContainer, int _handle ) :
        base( AContainer, _handle )
        {
        }
    }
}
