/*
 * Wraps the native TALRMSMeter component as a CommonMeter and adds no properties of its own. Every
 * constructor and MakeVCLInstance funnel into _VCL_InitializeDefaults. That method loads the
 * native library, opens the native instance unless the caller says it is already open, and then
 * hands the rest of setup to the base class. Constructors that take a root or container raise
 * m_InUpdate around that call, and any constructor whose setup throws disposes the base before the
 * exception leaves.
 */
#pragma warning disable 1591

#pragma warning disable 1573

#pragma warning disable 0108

using System.Runtime.InteropServices;

namespace Ixvotix
{
	namespace AudioLab
	{
		[System.Drawing.ToolboxBitmap(typeof(RMSMeter))]
		[System.ComponentModel.Description("RMS (Root Mean Square) Meter.")]
		[System.ComponentModel.ToolboxItem(true)]
		[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
		[System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
		public class RMSMeter : Ixvotix.AudioLab.CommonMeter
		{
			/// <summary>
			/// Holds no temporary storage of its own, so clearing it is left entirely to the base
			/// class.
			/// </summary>
			public override void VCL_DestroyIntStorge()
			{
				base.VCL_DestroyIntStorge();
			}

			public override void MakeVCLInstance([MarshalAs(UnmanagedType.U1)]bool FromAddRange)
			{
				// Does nothing while m_InUpdate is nonzero, as it is inside the root and container
				// constructors; otherwise it reopens the native instance and, unless reached from
				// an AddRange, drops any temporary storage.
				if(m_InUpdate == 0)
				{
					_VCL_InitializeDefaults( false, false );
					if( ! FromAddRange ) VCL_DestroyIntStorge();

				}
			}

			protected void _VCL_InitializeDefaults([MarshalAs(UnmanagedType.U1)]bool FormInitSection, [MarshalAs(UnmanagedType.U1)]bool Opened)
			{
				Ixvotix.AudioLab.Native.TALRMSMeter._LoagVCLLibrary_();
				// The last argument is true in design mode or outside an update, so inside the
				// constructors that raise m_InUpdate it depends on m_FromDesignMode alone.
				if( ! Opened ) OpenVcl( "TALRMSMeter", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0)) );

				// Passes true for Opened because the native instance was opened just above or by
				// the caller.
				base._VCL_InitializeDefaults( FormInitSection, true );
			}

			/// <summary>
			/// The third flag is ignored; Opened is passed as true, so OpenVcl is skipped and the
			/// native instance is taken as already open.
			/// </summary>
			public RMSMeter( System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)]bool FormInitSection, [MarshalAs(UnmanagedType.U1)]bool __unnamed002 ) : base(root, FormInitSection, false)
			{
				var Success = false;

				try
				{
					m_InUpdate++;

					_VCL_InitializeDefaults( root != null, true );
					m_InUpdate--;
					Success = true;
				}

				finally
				{
					if(! Success) base.Dispose( true );

				}
			}

			public RMSMeter( System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)]bool FormInitSection) : base(root, FormInitSection, false)
			{
				var Success = false;

				try
				{
					m_InUpdate++;

					_VCL_InitializeDefaults( root != null, false );
					m_InUpdate--;
					Success = true;
				}

				finally
				{
					if(! Success) base.Dispose( true );

				}
			}

			public RMSMeter( [MarshalAs(UnmanagedType.U1)]bool FormInitSection) : base(FormInitSection)
			{
				var Success = false;

				try
				{
					_VCL_InitializeDefaults( FormInitSection, false );
					Success = true;
				}

				finally
				{
					if(! Success) base.Dispose( true );

				}
			}

			public RMSMeter( System.ComponentModel.IContainer container ) : base(container)
			{
				var Success = false;

				try
				{
					m_InUpdate++;

					_VCL_InitializeDefaults( container != null, false );
					m_InUpdate--;
					Success = true;
				}

				finally
				{
					if(! Success) base.Dispose( true );

				}
			}

			public RMSMeter( System.ComponentModel.IComponent root) : base(root)
			{
				var Success = false;

				try
				{
					m_InUpdate++;

					_VCL_InitializeDefaults( root != null, false );
					m_InUpdate--;
					Success = true;
				}

				finally
				{
					if(! Success) base.Dispose( true );

				}
			}

			/// <summary>
			/// The integer argument is ignored; like the three-argument constructor it skips
			/// OpenVcl by passing Opened as true.
			/// </summary>
			public RMSMeter(int __unnamed001 ) : base(100)
			{
				var Success = false;

				try
				{
					_VCL_InitializeDefaults( false, true );
					Success = true;
				}

				finally
				{
					if(! Success) base.Dispose( true );

				}
			}

			public RMSMeter() : base(100)
			{
				var Success = false;

				try
				{
					_VCL_InitializeDefaults( false, false );
					Success = true;
				}

				finally
				{
					if(! Success) base.Dispose( true );

				}
			}
	}
}
}

#pragma warning restore 1591
