namespace Ixvotix.Design.AudioLab
{
	/// <summary>
	/// Designer that loads the design-time native library before the control is edited.
	/// </summary>
	public class LocalControlDesigner : global::Vcl.VclControlDesigner
	{
		/// <summary>
		/// Called when the designer is instantiated.
		/// </summary>
		public LocalControlDesigner()
		{
			// Stays false if loading throws, so the finally block can tell failure from success.
			bool r = false;
			try
			{
				Module1.VCL_LoadDesignLibrary();
				r = true;
			}
			finally
			{
				if (!r)
				{
					// Releases base designer state only on failure; the exception still reaches
					// the caller.
					base.Dispose(true);
				}
			}
		}
	}

	/// <summary>
	/// Component designer with the same load-or-dispose construction as LocalControlDesigner.
	/// </summary>
	public class LocalComponentDesigner : global::Vcl.VclComponentDesigner
	{
		/// <summary>
		/// Called when the designer is instantiated.
		/// </summary>
		public LocalComponentDesigner()
		{
			bool r = false;
			try
			{
				Module1.VCL_LoadDesignLibrary();
				r = true;
			}
			finally
			{
				if (!r)
				{
					base.Dispose(true);
				}
			}
		}
	}

	/// <summary>
	/// Property editor with the same load-or-dispose construction as LocalControlDesigner.
	/// </summary>
	public class LocalPropertyEditor : global::Vcl.VclPropertyEditor
	{
		/// <summary>
		/// Called when the designer is instantiated.
		/// </summary>
		public LocalPropertyEditor()
		{
			bool r = false;
			try
			{
				Module1.VCL_LoadDesignLibrary();
				r = true;
			}
			finally
			{
				if (!r)
				{
					base.Dispose(true);
				}
			}
		}
	}
}
