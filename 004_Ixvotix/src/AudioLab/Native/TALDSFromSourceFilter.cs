/*
 * Forwards an Instance handle to native open, close, start and stop calls, plus the shared library
 * loader.
 */
namespace Ixvotix.AudioLab.Native
{
	public class TALDSFromSourceFilter
	{
    	public static int _LoagVCLLibrary_()
		{
			return Module1.VCL_LoadLibrary();
		}

		/// <summary>
		/// Only Open returns a result; Start gives no success flag back.
		/// </summary>
		public static bool Open(int Instance)
		{
			return Module1.DSFromSourceFilter_Open( Instance );
		}

		public static void Close(int Instance)
		{
			Module1.DSFromSourceFilter_Close( Instance );
		}

		public static void Start(int Instance)
		{
			Module1.DSFromSourceFilter_Start( Instance );
		}

		public static void Stop(int Instance)
		{
			Module1.DSFromSourceFilter_Stop( Instance );
		}
	}
}
