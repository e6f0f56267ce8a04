/*
 * Exposes one audio mode's capability limits as read-only integers read from a native object:
 * channel count, bits per sample and sampling rate, each with a minimum, a maximum and a
 * granularity. Every getter passes the handle from Get_VCL_Handle and a property name string to
 * Access.VCL_GetIntegerProperty. Values are therefore fetched anew on each read, and nothing is
 * cached here. The constructors only forward to VclProperty, which binds the wrapper to a handle,
 * a container, or a named property of that container. AudioModes builds instances through the
 * handle-only constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl.Native;

namespace Ixvotix.AudioLab
{
    [Description("Audio format and mode description property class.")]
    public class AudioModeFormat : Vcl.VclProperty
    {
        /// <summary>
        /// Description, Hidden and Browsable(false) keep this out of designer property grids and
        /// out of designer serialization, and every getter below carries the same attributes. All
        /// of these values are therefore runtime-only.
        /// </summary>
        [Description("The Minimum number of channels supported.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int MinChannels
        {
            get
            {
                // The string must match the native property name exactly, because it is the only
                // key the native lookup receives.
                return Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "MinChannels" );
            }
        }
        [Description("The Maximum number of channels supported.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int MaxChannels
        {
            get
            {
                return Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "MaxChannels" );
            }
        }
        /// <summary>
        /// Granularity values come straight from the native side, and nothing here checks them
        /// against the matching minimum and maximum.
        /// </summary>
        [Description("Granularity of the channels.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int ChannelGranularity
        {
            get
            {
                return Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "ChannelGranularity" );
            }
        }
        [Description("The Minimum bits per sample supported.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int MinBitsPerSample
        {
            get
            {
                return Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "MinBitsPerSample" );
            }
        }
        [Description("The Maximum bits per sample supported.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int MaxBitsPerSample
        {
            get
            {
                return Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "MaxBitsPerSample" );
            }
        }
        [Description("Granularity of the bits.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int BitsPerSampleGranularity
        {
            get
            {
                return Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "BitsPerSampleGranularity" );
            }
        }
        [Description("The Minimum sampling frequency allowed.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int MinSamplesPerSec
        {
            get
            {
                // Like every getter here, this has no setter, so callers cannot change the native
                // limits through this class.
                return Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "MinSamplesPerSec" );
            }
        }
        [Description("The Maximum sampling frequency allowed.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int MaxSamplesPerSec
        {
            get
            {
                return Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "MaxSamplesPerSec" );
            }
        }
        [Description("Granularity of the bits.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int SamplesPerSecGranularity
        {
            get
            {
                return Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "SamplesPerSecGranularity" );
            }
        }
        /// <summary>
        /// Binding is done entirely in the base class, and these overloads add no state of their
        /// own. A new overload only needs to mirror a VclProperty constructor.
        /// </summary>
        public AudioModeFormat() : base()
        {
        }
        public AudioModeFormat( int handle ) : base( handle )
        {
        }
        public AudioModeFormat( Vcl.IVclContainer container, int handle ) : base( container, handle )
        {
        }
        /// <summary>
        /// The other instance is handed to the base unchanged, and the base decides what is taken
        /// from it.
        /// </summary>
        public AudioModeFormat( Vcl.IVclContainer container, int handle, AudioModeFormat other )
            : base( container, handle, other )
        {
        }
        public AudioModeFormat( Vcl.IVclContainer container ) : base( container )
        {
        }
        public AudioModeFormat( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
        {
        }
        public AudioModeFormat( Vcl.IVclContainer container, String property_name, AudioModeFormat other )
            : base( container, property_name, other )
        {
        }
#region IDisposable Support

        /// <summary>
        /// MarshalAs U1 makes the flag a one-byte value when the call crosses into native code.
        /// </summary>
        protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
        {
            if( disposing )
            {
                // The try block does no work of its own. Any release code placed in it would still
                // be followed by base.Dispose(true) even if it throws, because that call sits in
                // finally.
                try
                {
                }
                finally
                {
                    base.Dispose( true );
                }
            }
            else
                base.Dispose( false );
        }
#endregion
    }
}
