using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// Shared base for the ASF broadcast component. The derived class owns its pins and opens the
    /// native object; this level opens nothing.
    /// </summary>
    [Description("Base abstract class for the ASF broadcast components.")]
    [ToolboxItem(false)]
    public class ASFBaseBroadcast : VclComponent
    {
        /// <summary>
        /// Opens no native object itself (the derived class opens it) and only passes the call on.
        /// The base always receives true.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            base._VCL_InitializeDefaults( FormInitSection, true );
        }

        public ASFBaseBroadcast( System.ComponentModel.IComponent root, bool FormInitSection, bool unnamed002 ) : base( root, FormInitSection, false )
        {
            bool initialized = false;
            try
            {
                ++this.m_InUpdate;
                this._VCL_InitializeDefaults( ( root != null ), true );
                --this.m_InUpdate;
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
        }

        public ASFBaseBroadcast( bool FormInitSection ) : base( FormInitSection )
        {
            bool initialized = false;
            try
            {
                this._VCL_InitializeDefaults( FormInitSection, false );
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
        }

        public ASFBaseBroadcast( System.ComponentModel.IContainer container ) : base( container )
        {
            bool initialized = false;
            try
            {
                ++this.m_InUpdate;
                this._VCL_InitializeDefaults( ( container != null ), false );
                --this.m_InUpdate;
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
        }

        public ASFBaseBroadcast( System.ComponentModel.IComponent root ) : base( root )
        {
            bool initialized = false;
            try
            {
                ++this.m_InUpdate;
                this._VCL_InitializeDefaults( ( root != null ), false );
                --this.m_InUpdate;
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
        }

        /// <summary>
        /// The int argument is unused; the base receives 100.
        /// </summary>
        public ASFBaseBroadcast( int unnamed ) : base( 100 )
        {
            bool initialized = false;
            try
            {
                this._VCL_InitializeDefaults( false, true );
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
        }
    }
}
