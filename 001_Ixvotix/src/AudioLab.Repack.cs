/*
 * Wraps the native TALRepack filter, exposing AutoSizeBuffer, BufferSize and an AudioFormat child
 * object. While no native handle is owned, property writes are kept in a temporary storage object.
 * VCL_PopulateStorage snapshots the native values into such storage, and VCL_PopulateFromStorage
 * pushes the buffered values back once a handle exists. Construction follows the same pattern as
 * RMSMeter, except that _VCL_InitializeDefaults also creates a fresh AudioFormat child. Disposal
 * releases the storage and the child before the base class.
 */
#pragma warning disable 1591

#pragma warning disable 1573

#pragma warning disable 0108

using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Ixvotix
{
	namespace AudioLab
	{
		[System.Drawing.ToolboxBitmap(typeof(Repack))]
		[System.ComponentModel.Description("Rearranges the samples into buffers with a specified size.")]
		[System.ComponentModel.ToolboxItem(true)]
		[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
		[System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
		public class Repack : Ixvotix.AudioLab.CommonFilter
		{
		    /// <summary>
		    /// Holds property values while they cannot go to the native object; a value counts as
		    /// set only once IsAssigned reports it.
		    /// </summary>
		    class __T_VCL_TMP_STORAGE__
		    {
		        public Vcl.VclTmpStorage<bool> AutoSizeBuffer = new Vcl.VclTmpStorage<bool>();

		        public Vcl.VclTmpStorage<int> BufferSize = new Vcl.VclTmpStorage<int>();
		    }
		    /// <summary>
		    /// While non-null, the property setters write here instead of to the native object.
		    /// </summary>
		    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		    OptionalBasicAudioFormat __m_VCL_AudioFormat;

			[return: MarshalAs(UnmanagedType.U1)]
			public override bool Get_Has_Storage()
			{
				return __VCL_TMP_Storage__ != null;
			}

			public override void VCL_PopulateStorage([MarshalAs(UnmanagedType.U1)]bool InvalidateHandle)
			{
				if( __VCL_TMP_Storage__ == null )
				{
					var tmp = new __T_VCL_TMP_STORAGE__();

					// Copies the live values only when a native handle exists; otherwise the
					// storage starts empty.
					if( Get_Own_Handle() != 0 )
					{
						tmp.AutoSizeBuffer.Set( this.AutoSizeBuffer );
						tmp.BufferSize.Set( this.BufferSize );
					}

					// Assigned only after the copy: while the field is still null, the getters
					// read the native object rather than this empty storage.
					__VCL_TMP_Storage__ = tmp;
				}

				base.VCL_PopulateStorage( InvalidateHandle );
			}

			public override void VCL_PopulateFromStorage()
			{
				if( ( Get_Own_Handle() != 0 ) && ( __VCL_TMP_Storage__ != null ))
				{
					var tmp = __VCL_TMP_Storage__;
					// Cleared before the setters run, because a setter writes into storage
					// whenever it is non-null; with the field null the values reach the native
					// object.
					__VCL_TMP_Storage__ = null;

					// Only values that were actually set are pushed, so unset ones leave the
					// native values as they are.
					if( tmp.AutoSizeBuffer.IsAssigned() )
						this.AutoSizeBuffer = tmp.AutoSizeBuffer.Get();

					if( tmp.BufferSize.IsAssigned() )
						this.BufferSize = tmp.BufferSize.Get();

					( tmp as System.IDisposable )?.Dispose();

				}

				base.VCL_PopulateFromStorage();
			}

		    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		    [Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
		    [Browsable(true)]
			[DefaultValue(false)]
			[Description("Automatically select the buffer size.")]
		    public bool AutoSizeBuffer
        	{
		        // Unlike BufferSize, this reads the storage without checking IsAssigned; with
		        // neither storage nor a handle it reports false, matching DefaultValue.
		        [return: MarshalAs(UnmanagedType.U1)]
        		get{ return __VCL_TMP_Storage__ != null ? __VCL_TMP_Storage__.AutoSizeBuffer.Get() : ( Get_Own_Handle() != 0 ? Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "AutoSizeBuffer") != 0 : false ); }
        		[param: MarshalAs(UnmanagedType.U1)]
		    	 set
		    	 {
		    	     // With no handle, storage is created on demand so the value survives until a
		    	     // handle exists; if storage already exists it takes the write even when a
		    	     // handle is present.
		    	     if(( Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null ))
		    	         __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		    	     if( __VCL_TMP_Storage__ != null )
		    	         __VCL_TMP_Storage__.AutoSizeBuffer.Set( value );
		    	     else
		Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "AutoSizeBuffer", value ? 1 : 0 );
		    	 }
		    }

		    
			[DefaultValue(1024)]
		    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		    [Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
		    [Browsable(true)]
			[Description("Desired buffer size.")]
		    public int BufferSize
        	{
        		// Tries assigned storage, then the native property, then 1024; for example,
        		// storage without an assigned BufferSize plus a live handle yields the native
        		// value.
        		get{ return __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.BufferSize.IsAssigned() ? __VCL_TMP_Storage__.BufferSize.Get() : ( Get_Own_Handle() != 0 ? Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "BufferSize") : 1024 ); }
		    	 set
		    	 {
		    	     if(( Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null ))
		    	         __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		    	     if( __VCL_TMP_Storage__ != null )
		    	         __VCL_TMP_Storage__.BufferSize.Set( value );
		    	     else
		Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "BufferSize", value );
		    	 }
		    }

		    
		    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		    [Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
		    [Browsable(true)]
			[Description("Optional output audio format")]
			public OptionalBasicAudioFormat AudioFormat
			{
		    	 get
		    	 {
		    	     return __m_VCL_AudioFormat;
		    	 }
		    	 set
		    	 {
			// Detaches the old child first, then wraps the assigned value in a new child bound to
			// this component, so the getter returns a new object rather than the one assigned.
			Remove_VCL_Child( __m_VCL_AudioFormat );
			__m_VCL_AudioFormat = new Ixvotix.AudioLab.OptionalBasicAudioFormat( this, "AudioFormat", value );
		    	 }
			}

			public override void VCL_DestroyIntStorge()
			{
				if( __VCL_TMP_Storage__ != null )
				{
					( __VCL_TMP_Storage__ as System.IDisposable )?.Dispose();
					__VCL_TMP_Storage__ = null;
				}
				// Clears the child's storage as well, so buffered format values are dropped along
				// with this component's.
				__m_VCL_AudioFormat.VCL_DestroyIntStorge();
				base.VCL_DestroyIntStorge();
			}

			public override void MakeVCLInstance([MarshalAs(UnmanagedType.U1)]bool FromAddRange)
			{
				// Skipped while a constructor holds m_InUpdate raised, so MakeVCLInstance cannot
				// reinitialize mid-construction.
				if(m_InUpdate == 0)
				{
					_VCL_InitializeDefaults( false, false );
					if( ! FromAddRange ) VCL_DestroyIntStorge();

				}
			}

			protected void _VCL_InitializeDefaults([MarshalAs(UnmanagedType.U1)]bool FormInitSection, [MarshalAs(UnmanagedType.U1)]bool Opened)
			{
				Ixvotix.AudioLab.Native.TALRepack._LoagVCLLibrary_();
				if( ! Opened ) OpenVcl( "TALRepack", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0)) );

				// Runs on every initialization, including from MakeVCLInstance, so any earlier
				// AudioFormat child is detached and replaced by a default one.
				Remove_VCL_Child( __m_VCL_AudioFormat );
				__m_VCL_AudioFormat = new Ixvotix.AudioLab.OptionalBasicAudioFormat( this, "AudioFormat" );

				base._VCL_InitializeDefaults( FormInitSection, true );
			}

			/// <summary>
			/// The third flag is ignored; passing Opened as true skips OpenVcl, though the
			/// AudioFormat child is still recreated.
			/// </summary>
			public Repack( System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)]bool FormInitSection, [MarshalAs(UnmanagedType.U1)]bool __unnamed002 ) : base(root, FormInitSection, false)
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

			public Repack( System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)]bool FormInitSection) : base(root, FormInitSection, false)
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

			public Repack( [MarshalAs(UnmanagedType.U1)]bool FormInitSection) : base(FormInitSection)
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

			public Repack( System.ComponentModel.IContainer container ) : base(container)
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

			public Repack( System.ComponentModel.IComponent root) : base(root)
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
			/// The integer argument is ignored; Opened is passed as true, so no native instance is
			/// opened here.
			/// </summary>
			public Repack(int __unnamed001 ) : base(100)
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

			public Repack() : base(100)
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

			void _Dispose()
			{
				// Skips the release once m_IsDisposed is set, so the storage and child are not
				// disposed twice.
				if( m_IsDisposed )
				return ;

				( __VCL_TMP_Storage__ as System.IDisposable )?.Dispose();
				if( __m_VCL_AudioFormat != null )
					__m_VCL_AudioFormat.Dispose();
			}

			protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool Disposing)
			{
				if( Disposing )
				{
					try
					{ 
						_Dispose();

					}

					finally
					{
						// Placed in finally so the base is disposed even if releasing the storage
						// or child throws.
						base.Dispose( true );
					}
				}

				else
					base.Dispose( false );
			}
	}
}
}

#pragma warning restore 1591
