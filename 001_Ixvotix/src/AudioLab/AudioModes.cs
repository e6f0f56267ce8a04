/*
 * Wraps a native list of audio modes, reporting its size and handing out each entry as an
 * AudioModeFormat. Both members call TALAudioModes with the handle from Get_Own_Handle on every
 * access. The count and entries therefore reflect the native list at the moment of the call.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Vcl.Native;
using Ixvotix.AudioLab.Native;

namespace Ixvotix.AudioLab
{
	[Description("List available audio modes.")]
	public class AudioModes : Vcl.VclProperty
	{
		[Description("Count of Audio modes.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int Count
		{
			get
			{
				// This is queried on each read, so a value kept across changes to the native list
				// can be out of date.
				return TALAudioModes.GetCount( Get_Own_Handle() );
			}
		}
		[Description("Individual mode from the list.")]
		[IndexerName("Modes")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public AudioModeFormat this[ int Index ]
		{
			get
			{
				// Index goes to GetModes without any range check here. Each read wraps the
				// returned handle in a fresh AudioModeFormat, so two reads of the same index give
				// distinct wrapper objects.
				return new AudioModeFormat( TALAudioModes.GetModes( Get_Own_Handle(), Index ) );
			}
		}
        public AudioModes() : base()
        {
        }
        public AudioModes( int handle ) : base( handle )
        {
        }
        public AudioModes( Vcl.IVclContainer container, int handle ) : base( container, handle )
        {
        }
        public AudioModes( Vcl.IVclContainer container, int handle, AudioModes other )
            : base( container, handle, other )
        {
        }
        public AudioModes( Vcl.IVclContainer container ) : base( container )
        {
        }
        public AudioModes( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
        {
        }
        public AudioModes( Vcl.IVclContainer container, String property_name, AudioModes other ) : base( container, property_name, other )
        {
        }
#region IDisposable Support

        /// <summary>
        /// This class holds no resources of its own, so disposal is passed to VclProperty with the
        /// same flag.
        /// </summary>
        protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
        {
            if( disposing )
            {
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
