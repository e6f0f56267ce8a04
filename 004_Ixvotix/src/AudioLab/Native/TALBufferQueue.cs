/*
 * Forwards Module1.VCL_LoadLibrary's result unchanged, with no other members.
 */
namespace Ixvotix.AudioLab.Native
{
	public class TALBufferQueue
	{
    	public static int _LoagVCLLibrary_()
		{
			return Module1.VCL_LoadLibrary();
		}
	}
}
