namespace Ixvotix.AudioLab.Native
{
	public class TALGraphicEqualizerChannels
	{
		public static int GetActiveCount(int Instance)
		{
			return Vcl.Native.Engine.Call<int>( Instance, "GetActiveCount" );
		}
	}
}
