/*
 * Provides the collection editor for AudioCaptureDeviceItems holding AudioCaptureDeviceItem
 * entries.
 */
using System;
using System.Drawing.Design;

using Vcl;

namespace Ixvotix.AudioLab
{
class AudioCaptureDeviceItemsCollectionEditor : Vcl.VCLCustomCollectionEditor<AudioCaptureDeviceItems, AudioCaptureDeviceItem>
{
  	public AudioCaptureDeviceItemsCollectionEditor( Type type ) : base( type ) {} 
}
}
