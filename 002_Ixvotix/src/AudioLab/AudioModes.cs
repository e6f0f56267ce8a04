/*
 * Presents the audio modes a native object reports as read-only .NET properties, and defines a
 * collection editor type for capture device items. AudioModes asks the native TALAudioModes
 * functions for the count and for each mode's handle. It wraps each handle in an AudioModeFormat,
 * whose properties read channel, bit-depth and sample-rate limits from the native object by name.
 * Nothing is cached: every read goes to the native side at the time of the call.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Design-time collection editor typed for AudioCaptureDeviceItems holding
	/// AudioCaptureDeviceItem entries; it adds nothing to the base editor.
	/// </summary>
	internal class AudioCaptureDeviceItemsCollectionEditor : Vcl.VCLCustomCollectionEditor<AudioCaptureDeviceItems, AudioCaptureDeviceItem>
	{
		public AudioCaptureDeviceItemsCollectionEditor( Type type ) : base( type )
		{
		}
	}

    /// <summary>
    /// Read-only view of one mode's limits. Each getter queries the native integer property of the
    /// same name on every call, so there are no setters or buffered storage, and
    /// VCL_DestroyIntStorge only defers to the base.
    /// </summary>
    [DescriptionAttribute("Audio format and mode description property class.")]
    [ToolboxItem(false)]
	public class AudioModeFormat :
	
	Vcl.VclProperty
	{    
		public override void VCL_DestroyIntStorge()
		{

			base.VCL_DestroyIntStorge();
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DescriptionAttribute("The Minimum number of channels supported.")]
        [Browsable(false)]
		public int MinChannels
		{
			get
			{
				int result = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "MinChannels" );
				return result;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DescriptionAttribute("The Maximum number of channels supported.")]
        [Browsable(false)]
		public int MaxChannels
		{
			get
			{
				int result = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "MaxChannels" );
				return result;
			}
		}
		
		/// <summary>
		/// Granularities are returned as the native object reports them; nothing here checks values
		/// against the Min/Max pairs.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DescriptionAttribute("Granularity of the channels.")]
        [Browsable(false)]
		public int ChannelGranularity
		{
			get
			{
				int result = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "ChannelGranularity" );
				return result;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DescriptionAttribute("The Minimum bits per sample supported.")]
        [Browsable(false)]
		public int MinBitsPerSample
		{
			get
			{
				int result = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "MinBitsPerSample" );
				return result;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DescriptionAttribute("The Maximum bits per sample supported.")]
        [Browsable(false)]
		public int MaxBitsPerSample
		{
			get
			{
				int result = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "MaxBitsPerSample" );
				return result;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DescriptionAttribute("Granularity of the bits.")]
        [Browsable(false)]
		public int BitsPerSampleGranularity
		{
			get
			{
				int result = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "BitsPerSampleGranularity" );
				return result;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DescriptionAttribute("The Minimum sampling frequency allowed.")]
        [Browsable(false)]
		public int MinSamplesPerSec
		{
			get
			{
				int result = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "MinSamplesPerSec" );
				return result;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DescriptionAttribute("The Maximum sampling frequency allowed.")]
        [Browsable(false)]
		public int MaxSamplesPerSec
		{
			get
			{
				int result = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "MaxSamplesPerSec" );
				return result;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DescriptionAttribute("Granularity of the bits.")]
        [Browsable(false)]
		public int SamplesPerSecGranularity
		{
			get
			{
				int result = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "SamplesPerSecGranularity" );
				return result;
			}
		}
		


		/// <summary>
		/// Wraps an existing native handle; the AudioModes indexer uses this form for each mode it
		/// returns.
		/// </summary>
		public AudioModeFormat(int _handle) : 
		base( _handle )
		{
		}

		public AudioModeFormat(Vcl.IVclContainer AContainer, int _handle, AudioModeFormat other) : 
		base( AContainer, _handle, other)
		{
		}

		public AudioModeFormat(Vcl.IVclContainer AContainer, int _handle) : 
		base( AContainer, _handle)
		{
		}

		public AudioModeFormat(Vcl.IVclContainer AContainer, string PropertyName, AudioModeFormat other) : 
		base( AContainer, PropertyName, other)
		{
		}

		public AudioModeFormat(Vcl.IVclContainer AContainer, string PropertyName) : 
		base( AContainer, PropertyName)
		{
		}

		public AudioModeFormat(Vcl.IVclContainer AContainer) : 
		base( AContainer )
		{
		}
		
		public AudioModeFormat() : 
		base()
		{
		}
		/// <summary>
		/// Holds no resources of its own; Dispose still calls it before the base.
		/// </summary>
		private void DisposeResources()
		{
		}

		/// <summary>
		/// base.Dispose(true) sits in finally so the base still runs if DisposeResources throws.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
		{	
			if( Disposing )
			{
				try
				{
					DisposeResources();
				}
				finally
				{
				   		base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	};

    /// <summary>
    /// List of modes backed directly by the native object; no items are stored on the managed side.
    /// </summary>
    [DescriptionAttribute("List available audio modes.")]
    [ToolboxItem(false)]
	public class AudioModes :
	
	Vcl.VclProperty
	{    
		public override void VCL_DestroyIntStorge()
		{

			base.VCL_DestroyIntStorge();
		}
		/// <summary>
		/// Each access builds a new AudioModeFormat around the handle GetModes returns, so two
		/// reads of the same index give two distinct wrappers; Index is passed on to GetModes
		/// unchecked.
		/// </summary>
		[IndexerName("Modes")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DescriptionAttribute("Individual mode from the list.")]
        [Browsable(false)]
		public AudioModeFormat this[ int Index ]
		{
			get
			{
				AudioModeFormat result = new AudioModeFormat( Ixvotix.AudioLab.Native.TALAudioModes.GetModes(Get_Own_Handle(), Index ) );
				return result;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DescriptionAttribute("Count of Audio modes.")]
        [Browsable(false)]
		public int Count
		{
			get
			{
				int result = Ixvotix.AudioLab.Native.TALAudioModes.GetCount(Get_Own_Handle() );
				return result;
			}
		}
		


		/// <summary>
		/// The constructors only forward their arguments to VclProperty.
		/// </summary>
		public AudioModes(int _handle) : 
		base( _handle )
		{
		}

		public AudioModes(Vcl.IVclContainer AContainer, int _handle, AudioModes other) : 
		base( AContainer, _handle, other)
		{
		}

		public AudioModes(Vcl.IVclContainer AContainer, int _handle) : 
		base( AContainer, _handle)
		{
		}

		public AudioModes(Vcl.IVclContainer AContainer, string PropertyName, AudioModes other) : 
		base( AContainer, PropertyName, other)
		{
		}

		public AudioModes(Vcl.IVclContainer AContainer, string PropertyName) : 
		base( AContainer, PropertyName)
		{
		}

		public AudioModes(Vcl.IVclContainer AContainer) : 
		base( AContainer )
		{
		}
		
		public AudioModes() : 
		base()
		{
		}
		private void DisposeResources()
		{
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
		{	
			if( Disposing )
			{
				try
				{
					DisposeResources();
				}
				finally
				{
				   		base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	};
}
