using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// The DirectShow graph property of a component (its native sub-object "Graph").
    /// </summary>
    [ToolboxItem(false)]
    [DescriptionAttribute("The DirectShow Graph.")]
    public class DSGraph : VclProperty
    {
        public DSGraph( IVclContainer container, String property_name, DSGraph other )
         : base( container, property_name, other )
        {
        }

        public DSGraph( IVclContainer container, String property_name )
         : base( container, property_name )
        {
        }
    }
}
