namespace Ixvotix.AudioLab.Native
{
	/// <summary>
	/// No module function exists for these calls, so each reaches the native object's method of
	/// the same name through the engine.
	/// </summary>
	public class TALSystemMixerDeviceItem
	{
		public static void GetDeviceList( int Instance, Vcl.Strings Values)
		{
			Vcl.Native.Engine.Call( Instance, "GetDeviceList", (int)Values.Get_VCL_Handle() );
		}
		public static bool ShowDeviceSelctDialog( int Instance)
		{
			return Vcl.Native.Engine.Call<bool>( Instance, "ShowDeviceSelctDialog" );
		}
	}
}
