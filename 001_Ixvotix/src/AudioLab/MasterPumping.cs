using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// How a component pumps the data of its chain, kept as the owner's "MasterPumping" sub-object.
    /// </summary>
    [DescriptionAttribute("Master pumping property class.")]
    [ToolboxItem(false)]
    public class MasterPumping : Vcl.VclProperty
    {
        public MasterPumping( Vcl.IVclContainer AContainer, string PropertyName, MasterPumping other ) :
        base( AContainer, PropertyName, other )
        {
        }

        public MasterPumping( Vcl.IVclContainer AContainer, string PropertyName ) :
        base( AContainer, PropertyName )
        {
        }
    }
}
