using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// Master pumping that is enabled unless the owner turns it off, kept as the owner's
    /// "MasterPumping" sub-object.
    /// </summary>
    [DescriptionAttribute("Master pumping property class, enabled by default.")]
    [ToolboxItem(false)]
    public class DefaultEnabledMasterPumping : MasterPumping
    {
        public DefaultEnabledMasterPumping( Vcl.IVclContainer AContainer, string PropertyName, DefaultEnabledMasterPumping other ) :
        base( AContainer, PropertyName, other )
        {
        }

        public DefaultEnabledMasterPumping( Vcl.IVclContainer AContainer, string PropertyName ) :
        base( AContainer, PropertyName )
        {
        }
    }
}
