using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// The DirectShow graph of a component, kept as the owner's "Graph" sub-object.
    /// </summary>
    [DescriptionAttribute("DirectShow graph property class.")]
    [ToolboxItem(false)]
    public class DSGraph : Vcl.VclProperty
    {
        public DSGraph( Vcl.IVclContainer AContainer, string PropertyName, DSGraph other ) :
        base( AContainer, PropertyName, other )
        {
        }

        public DSGraph( Vcl.IVclContainer AContainer, string PropertyName ) :
        base( AContainer, PropertyName )
        {
        }
    }
}
