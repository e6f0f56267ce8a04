/*
 * Wraps a native low-pass filter instance as a .NET designer component with one double property,
 * the cutoff Frequency. Reads and writes of Frequency go to the native object through its handle
 * when one exists. Otherwise they go into a private temporary storage object, so values set before
 * the native instance exists are kept. VCL_PopulateStorage snapshots current values into that
 * storage, and VCL_PopulateFromStorage pushes them back once a handle exists and then drops the
 * storage. Every constructor funnels into _VCL_InitializeDefaults and disposes the base if that
 * call throws.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using OpenWire.Proxy;
using Ixvotix.AudioLab.Native;
using System.Runtime.InteropServices;
using Vcl;


namespace Ixvotix.AudioLab
{
    [ToolboxBitmap(typeof(Ixvotix.AudioLab.LowPass))]

    [Description("Performs a LowPass filter over the input signal.")]
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    [Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
    [ToolboxItem(true)]

    public class LowPass :
        Ixvotix.AudioLab.CommonFIRFilter
    {
        /// <summary>
        /// Holds property values while writes cannot reach the native instance; each field tracks
        /// whether it was assigned, and VCL_PopulateFromStorage checks that before copying a value
        /// back.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<double> Frequency;
        };

        /// <summary>
        /// Null means property access goes straight to the native handle; non-null means reads and
        /// writes are diverted into this object.
        /// </summary>
        private LowPass.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        public override void VCL_PopulateStorage(
            [MarshalAs(UnmanagedType.U1)]
            bool InvalidateHandle)
        {
            // An existing storage is kept as is, so values already pending in it are not
            // overwritten by a second snapshot.
            if( __VCL_TMP_Storage__ == null )
            {
                LowPass.__T_VCL_TMP_STORAGE__ AStorage = new LowPass.__T_VCL_TMP_STORAGE__();
                // With no handle there is nothing to read, so the new storage starts with
                // Frequency unassigned.
                if( Get_Own_Handle() != 0 )
                    AStorage.Frequency.Set( this.Frequency );
                __VCL_TMP_Storage__ = AStorage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            // Runs only when a native instance exists to receive the values; without a handle the
            // storage is left in place for a later call.
            if( ( Get_Own_Handle() != 0 ) && ( __VCL_TMP_Storage__ != null ) )
            {
                LowPass.__T_VCL_TMP_STORAGE__ AStorage = __VCL_TMP_Storage__;
                // The field is cleared before the setter runs so that the Frequency setter writes
                // to the native handle instead of back into this storage; a stored 1000 ends up in
                // VCL_SetDoubleProperty with the name Frequency and the value 1000.
                __VCL_TMP_Storage__ = null;

                if( AStorage.Frequency.IsAssigned() )
                    this.Frequency = AStorage.Frequency.Get();
                if(AStorage is IDisposable)
                    ( (IDisposable)AStorage ).Dispose();
            }
            base.VCL_PopulateFromStorage();
        }


        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]

        [Description("Cutoff frequency.")]
        [Browsable(true)]
		[Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(global::System.Drawing.Design.UITypeEditor) )]
        public double Frequency 
        {
            get
            {
                // Lookup order is the storage, then the native handle, then 0 when neither exists.
                if( __VCL_TMP_Storage__ != null )
                    return __VCL_TMP_Storage__.Frequency.Get();
                else
                    if( Get_Own_Handle() != 0 )
                        return Vcl.Native.Access.VCL_GetDoubleProperty( Get_VCL_Handle(), "Frequency" );
                    else
                        return 0; 
            }
            set
            {
                // Without a handle, the first write creates the storage; with a handle but an
                // existing storage, as after VCL_PopulateStorage, writes still go to the storage
                // rather than to the native object.
                if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new LowPass.__T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.Frequency.Set( value );
                else
                    Vcl.Native.Access.VCL_SetDoubleProperty( Get_VCL_Handle(), "Frequency", value );
            }
        }



        public override void VCL_DestroyIntStorge()
        {
            // Pending values are dropped without being copied anywhere, then the base clears its
            // own storage.
            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__ is IDisposable)
                    ( (IDisposable)__VCL_TMP_Storage__ ).Dispose();
                __VCL_TMP_Storage__ = null;
            }
            base.VCL_DestroyIntStorge();
        }


        public override void MakeVCLInstance(
			[MarshalAs(UnmanagedType.U1)]
			bool FromAddRange)
        {
            // Skipped while a constructor has m_InUpdate raised, because construction is already
            // running _VCL_InitializeDefaults.
            if(m_InUpdate == 0)
            {
                _VCL_InitializeDefaults( false, false );
                // When FromAddRange is true the storage is left in place.
                if( ! FromAddRange )
                    VCL_DestroyIntStorge();
            }
        }



        protected void _VCL_InitializeDefaults( 
			[MarshalAs(UnmanagedType.U1)]
			 bool FormInitSection, 
			 
			 [MarshalAs(UnmanagedType.U1)]
			 bool Opened )
        {
			// The library load runs on every call, even when Opened is true and OpenVcl is
			// skipped.
			Ixvotix.AudioLab.Native.TALLowPass._LoagVCLLibrary_();

            if( !Opened )
                OpenVcl( "TALLowPass", FormInitSection, ( ( !m_FromDesignMode && ( m_InUpdate != 0 ) ) ? false : true ) );


            // The base always receives true for Opened, whatever this call was given.
            base._VCL_InitializeDefaults( FormInitSection, true );
        }


        public LowPass(IComponent root, 
			[MarshalAs(UnmanagedType.U1)]
			 bool FormInitSection, 
			 
			 [MarshalAs(UnmanagedType.U1)]
			 bool __unnamed002) : base( root, FormInitSection, false )
        {
			// If initialization throws, Completed stays false and the finally block disposes the
			// base part of the partly built object.
			bool Completed = false; 

			try
			{
				// Raising m_InUpdate makes OpenVcl's last argument false outside design mode and
				// makes MakeVCLInstance do nothing during this call.
				++m_InUpdate;
				// Opened is true here, so OpenVcl is skipped; the FormInitSection parameter
				// reaches only the base constructor, and root != null is passed in its place.
				_VCL_InitializeDefaults( root != null, true );
				--m_InUpdate;

				Completed = true;
			}
			finally
			{
				if( ! Completed )
					base.Dispose( true );
			}
        }


        public LowPass(IComponent root, 
			[MarshalAs(UnmanagedType.U1)]
			 bool FormInitSection) : base( root, FormInitSection, false )
        {
			bool Completed = false; 

			try
			{
				++m_InUpdate;
				// Same sequence as above, except that Opened is false so the native instance is
				// opened here.
				_VCL_InitializeDefaults( root != null, false );
				--m_InUpdate;

				Completed = true;
			}
			finally
			{
				if( ! Completed )
					base.Dispose( true );
			}
        }


        public LowPass(
			[MarshalAs(UnmanagedType.U1)]
			bool FormInitSection) : base( FormInitSection )
        {
			bool Completed = false; 

			try
			{
				// m_InUpdate is not raised here, so OpenVcl receives true as its last argument.
				_VCL_InitializeDefaults( FormInitSection, false );

				Completed = true;
			}
			finally
			{
				if( ! Completed )
					base.Dispose( true );
			}
        }


        public LowPass(IContainer container) : base( container )
        {
			bool Completed = false; 

			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults( container != null, false );
				--m_InUpdate;

				Completed = true;
			}
			finally
			{
				if( ! Completed )
					base.Dispose( true );
			}
        }


        public LowPass(IComponent root) : base( root )
        {
			bool Completed = false; 

			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults( root != null, false );
				--m_InUpdate;

				Completed = true;
			}
			finally
			{
				if( ! Completed )
					base.Dispose( true );
			}
        }

 
        public LowPass(int _UNUSED_PARAMETER_TOTAL_1_) : base( 100 )
		{
			bool Completed = false; 

			try
			{
				// Opened is true, so the library is loaded but this class opens no native
				// instance.
				_VCL_InitializeDefaults( false, true );

				Completed = true;
			}
			finally
			{
				if( ! Completed )
					base.Dispose( true );
			}
        }


        /// <summary>
        /// Opens the native instance with FormInitSection false and m_InUpdate not raised.
        /// </summary>
        public LowPass() : base( 100 )
        {
			bool Completed = false; 

			try
			{
				_VCL_InitializeDefaults( false, false );

				Completed = true;
			}
			finally
			{
				if( ! Completed )
					base.Dispose( true );
			}
        }


        private void divert()
        { 
			// Does nothing once m_IsDisposed is set.
			if(m_IsDisposed)
				return ;


            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__ is IDisposable)
                    ( (IDisposable)__VCL_TMP_Storage__ ).Dispose();
            }
         


        }


		protected override void Dispose(
			[MarshalAs(UnmanagedType.U1)]
			bool Disposing)
		{
            // On the Disposing false path only the base runs; on the Disposing true path the
            // finally block makes the base run even if divert throws.
            if( Disposing )
            {
				try
				{
					divert();
				}
				finally
				{
					base.Dispose( Disposing );
				}            
            }
            else
				base.Dispose( Disposing );
		}

    }
}
