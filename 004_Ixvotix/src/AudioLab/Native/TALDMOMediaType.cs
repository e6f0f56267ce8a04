/*
 * Forwards a media type handle to native calls for a dialog and a type list.
 */
namespace Ixvotix.AudioLab.Native
{
	public class TALDMOMediaType
	{
		public static bool ShowDialog( int Instance)
		{
			return Module1.DMOMediaType_ShowDialog( Instance );
		}

		/// <summary>
		/// Passes the list's VCL handle, so native code writes into the object ATypesList wraps.
		/// </summary>
		public static void GetMediaTypes( int Instance, Vcl.Strings ATypesList )
		{
			Module1.DMOMediaType_GetMediaTypes(
				Instance,
				ATypesList.Get_VCL_Handle()
			);
		}
	}
}
