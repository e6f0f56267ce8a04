/*
 * Static wrappers that pass an Instance, and for GetModes an Index, straight to the matching
 * Module1 AudioModes functions and return their int results.
 */
using System;
using Vcl.Native;
using Vcl.Core;
using Vcl.Other;
using Ixvotix.Basic.Native;
using Ixvotix.BasicVCL.Native;
using Ixvotix.SignalLabVCL.Native;
using Ixvotix.AudioLabBasicVCL.Native;

namespace Ixvotix.AudioLab.Native
{
	public class TALAudioModes
	{
		/// <summary>
		/// Index is not range-checked here before the call.
		/// </summary>
		public static int GetModes( int Instance, int Index)
		{
			return Module1.AudioModes_GetModes(Instance, Index);
		}
		public static int GetCount( int Instance)
		{
			return Module1.AudioModes_GetCount(Instance);
		}
	}
}
