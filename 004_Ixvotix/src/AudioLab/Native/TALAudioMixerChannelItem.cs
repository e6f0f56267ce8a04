namespace Ixvotix.AudioLab.Native
{
	public class TALAudioMixerChannelItem
	{
		public static bool GetEnabled(int Instance)
		{
			return Vcl.Native.Engine.Call<bool>( Instance, "GetEnabled" );
		}

		public static void SetEnabled(int Instance, bool AValue)
		{
			Vcl.Native.Engine.Call( Instance, "SetEnabled", AValue );
		}
	}
}
