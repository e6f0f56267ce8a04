namespace Ixvotix.AudioLab.Native
{
	public class TALOggPlayer
	{
		/// <summary>
		/// Loads the native library and returns its result unchanged.
		/// </summary>
		public static int _LoagVCLLibrary_()
		{
			return global::Module1.VCL_RegisterClasses();
		}

		public static void Pump(int Instance)
		{
			Vcl.Native.Engine.Call( Instance, "Pump" );
		}

		public static void Start(int Instance)
		{
			Vcl.Native.Engine.Call( Instance, "Start" );
		}

		public static void Stop(int Instance)
		{
			Vcl.Native.Engine.Call( Instance, "Stop" );
		}

		public static void Pause(int Instance)
		{
			Vcl.Native.Engine.Call( Instance, "Pause" );
		}

		public static void Resume(int Instance)
		{
			Vcl.Native.Engine.Call( Instance, "Resume" );
		}

		public static int GetBufferSize(int Instance)
		{
			return Vcl.Native.Engine.Call<int>( Instance, "GetBufferSize" );
		}

		public static void SetBufferSize(int Instance, int AValue)
		{
			Vcl.Native.Engine.Call( Instance, "SetBufferSize", AValue );
		}
	}
}
