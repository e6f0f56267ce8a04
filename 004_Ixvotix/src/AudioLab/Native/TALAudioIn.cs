/*
 * Starts and stops an audio input native object by passing its int Instance to
 * Module1.AudioIn_Start and Module1.AudioIn_Stop, storing nothing between calls.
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
	public class TALAudioIn
	{
		public static void Start( int Instance)
		{
			Module1.AudioIn_Start(Instance);
		}
		public static void Stop( int Instance)
		{
			Module1.AudioIn_Stop(Instance);
		}
	}
}
