/*
 * Declares an empty class: no members, no stored state and no calls into Module1.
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
	public class TALAudioModeFormat
	{
	}
}
