using Vcl;
namespace Ixvotix.Design.AudioLabEssential
{
	/// <summary>
	/// Each designer and editor runs Module1.VCL_LoadDesignLibrary first; if it throws, the base object is disposed
	/// before the exception leaves the constructor, so no half-built designer stays alive.
	/// </summary>
	public class LocalControlDesigner : VclControlDesigner
	{
		public LocalControlDesigner()
		{
			bool succeeded = false;
			try
			{
				Module1.VCL_LoadDesignLibrary();
				succeeded = true;
			}
			finally
			{
				// Reached only when ot threw; on success the base is kept and succeeded is true.
				if (!succeeded)
					base.Dispose(true);
			}
		}
	}
	
	public class LocalComponentDesigner : VclComponentDesigner
	{
		public LocalComponentDesigner()
		{
			bool succeeded = false;
			try
			{
				Module1.VCL_LoadDesignLibrary();
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
					base.Dispose(true);
			}
		}
	}
	
	public class LocalPropertyEditor : VclPropertyEditor
	{
		public LocalPropertyEditor()
		{
			bool succeeded = false;
			try
			{
				Module1.VCL_LoadDesignLibrary();
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
					base.Dispose(true);
			}
		}
	}
}
