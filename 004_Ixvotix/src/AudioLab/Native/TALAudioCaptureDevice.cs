/*
 * Static wrappers for a capture device native object: each method takes the object's int Instance
 * and passes it, with any other arguments, to a matching Module1 function, returning that result
 * as is.
 */
using Vcl.Native;
using Vcl.Core;
using Vcl.Other;
using Ixvotix.Basic.Native;
using Ixvotix.BasicVCL.Native;
using Ixvotix.SignalLabVCL.Native;
using Ixvotix.AudioLabBasicVCL.Native;

namespace Ixvotix.AudioLab.Native
{
	public class TALAudioCaptureDevice
	{
		public static void GetDeviceList( int Instance, int Values)
		{
			Module1.AudioCaptureDevice_GetDeviceList(Instance, Values);
		}
		public static uint GetDeviceID( int Instance)
		{
			return Module1.AudioCaptureDevice_GetDeviceID(Instance);
		}
		public static bool ShowDeviceSelctDialog( int Instance)
		{
			return Module1.AudioCaptureDevice_ShowDeviceSelctDialog(Instance);
		}
	}
}
