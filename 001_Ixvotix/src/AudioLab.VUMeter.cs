using System.Runtime.InteropServices;

namespace Ixvotix
{
	namespace AudioLab
	{
		/// <summary>
		/// VU (Volume Unit) Meter: the average level of each channel over the period.
		/// </summary>
		[System.Drawing.ToolboxBitmap(typeof(VUMeter))]
		[System.ComponentModel.Description("VU (Volume Unit) Meter: the average level of each channel over the period.")]
		[System.ComponentModel.ToolboxItem(true)]
		[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
		[System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
		public class VUMeter : Ixvotix.AudioLab.CommonMeter
		{
			private class __T_VCL_TMP_STORAGE__
			{
				public Vcl.VclTmpStorage<uint> Period;
			}

			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

			public override bool Get_Has_Storage()
			{
				return __VCL_TMP_Storage__ != null;
			}

			public override void VCL_PopulateStorage([MarshalAs(UnmanagedType.U1)]bool InvalidateHandle)
			{
				if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ l = new __T_VCL_TMP_STORAGE__();
					if( Get_Own_Handle() != 0 )
					{
						l.Period.Set( Period );
					}
					__VCL_TMP_Storage__ = l;
				}
				base.VCL_PopulateStorage( InvalidateHandle );
			}

			public override void VCL_PopulateFromStorage()
			{
				if( Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ l = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if( l.Period.IsAssigned() ) Period = l.Period.Get();
				}
				base.VCL_PopulateFromStorage();
			}

			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
			[System.ComponentModel.Description("The period of the measurement in milliseconds.")]
			[System.ComponentModel.DefaultValue(100u)]
			public uint Period
			{
				get
				{
					if( __VCL_TMP_Storage__ != null )
						return __VCL_TMP_Storage__.Period.IsAssigned() ? __VCL_TMP_Storage__.Period.Get() : 100u;
					if( Get_Own_Handle() != 0 )
						return Vcl.Native.Access.VCL_GetCardinalProperty( Get_VCL_Handle(), "Period" );
					return 100u;
				}
				set
				{
					if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if( __VCL_TMP_Storage__ != null )
						__VCL_TMP_Storage__.Period.Set( value );
					else
						Vcl.Native.Access.VCL_SetCardinalProperty( Get_VCL_Handle(), "Period", value );
				}
			}

			public override void VCL_DestroyIntStorge()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorge();
			}

			public override void MakeVCLInstance([MarshalAs(UnmanagedType.U1)]bool FromAddRange)
			{
				if( m_InUpdate == 0 )
				{
					_VCL_InitializeDefaults( false, false );
					if( ! FromAddRange ) VCL_DestroyIntStorge();
				}
			}

			protected void _VCL_InitializeDefaults([MarshalAs(UnmanagedType.U1)]bool FormInitSection, [MarshalAs(UnmanagedType.U1)]bool Opened)
			{
				Ixvotix.AudioLab.Native.TALVUMeter._LoagVCLLibrary_();
				if( ! Opened ) OpenVcl( "TALVUMeter", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ) );
				base._VCL_InitializeDefaults( FormInitSection, true );
			}

			public VUMeter( System.ComponentModel.IComponent root ) : base( root )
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
					if( ! Success ) base.Dispose( true );
				}
			}

			public VUMeter( System.ComponentModel.IContainer container ) : base( container )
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
					if( ! Success ) base.Dispose( true );
				}
			}

			public VUMeter(  ) : base( 100 )
			{
				var Success = false;
				try
				{
					_VCL_InitializeDefaults( false, false );
					Success = true;
				}
				finally
				{
					if( ! Success ) base.Dispose( true );
				}
			}
		}
	}
}
