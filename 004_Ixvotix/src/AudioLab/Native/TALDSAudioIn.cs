/*
 * Static wrappers for a DS audio input native object: each method takes its int Instance and calls
 * a matching Module1.DSAudioIn function, except GetVC_AvailableAudioDialogs, which builds a
 * DSCaptureDialogs object instead. The class keeps no state of its own, so no call order is
 * enforced here.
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
	public class TALDSAudioIn
	{
		public static void Open( int Instance)
		{
			Module1.DSAudioIn_Open(Instance);
		}
		public static void Close( int Instance)
		{
			Module1.DSAudioIn_Close(Instance);
		}
		public static void Start( int Instance)
		{
			Module1.DSAudioIn_Start(Instance);
		}
		public static void Stop( int Instance)
		{
			Module1.DSAudioIn_Stop(Instance);
		}
		/// <summary>
		/// DialogType is cast to int, so Module1 receives the enum member's numeric value rather
		/// than the enum itself.
		/// </summary>
		public static bool ShowAudioDialog( int Instance, DSCaptureDialog DialogType)
		{
			return Module1.DSAudioIn_ShowAudioDialog(Instance, ((int)( DialogType)));
		}
		public static bool GetGraphFilters( int Instance, int AFiltersList)
		{
			return Module1.DSAudioIn_GetGraphFilters(Instance, AFiltersList);
		}
		public static bool GetEnabled( int Instance)
		{
			return Module1.DSAudioIn_GetEnabled(Instance);
		}
		public static void SetEnabled( int Instance,  bool Value)
		{
			Module1.DSAudioIn_SetEnabled(Instance, Value);
		}
		/// <summary>
		/// This setter pairs with GetVC_Connected below, not with a GetConnected method.
		/// </summary>
		public static void SetConnected( int Instance,  bool Value)
		{
			Module1.DSAudioIn_SetConnected(Instance, Value);
		}
		/// <summary>
		/// Getter names carry a VC_ prefix, but each calls the Module1 DSAudioIn function named
		/// without it, such as DSAudioIn_GetAudioModes.
		/// </summary>
		public static int GetVC_AudioModes( int Instance)
		{
			return Module1.DSAudioIn_GetAudioModes(Instance);
		}
		public static int GetVC_CrossbarDialogs( int Instance)
		{
			return Module1.DSAudioIn_GetCrossbarDialogs(Instance);
		}
		public static int GetVC_AudioSources( int Instance)
		{
			return Module1.DSAudioIn_GetAudioSources(Instance);
		}
		public static bool GetVC_Connected( int Instance)
		{
			return Module1.DSAudioIn_GetConnected(Instance);
		}
		public static unsafe DSCaptureDialogs GetVC_AvailableAudioDialogs( int Instance)
		{
			// Builds a new DSCaptureDialogs from Instance and Module1.DSAudioPlayer_Resume on each call.
			DSCaptureDialogs ret = new DSCaptureDialogs(Instance, Module1.DSAudioPlayer_Resume, 0);
			return ret;
		}
	}
}
