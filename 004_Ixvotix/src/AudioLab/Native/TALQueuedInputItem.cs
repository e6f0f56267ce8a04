namespace Ixvotix.AudioLab.Native
{
	public class TALQueuedInputItem
	{
		public static bool GetActive(int Instance)
		{
			return Vcl.Native.Engine.Call<bool>( Instance, "GetActive" );
		}

		public static void SetActive(int Instance, bool AValue)
		{
			Vcl.Native.Engine.Call( Instance, "SetActive", AValue );
		}
	}
}
