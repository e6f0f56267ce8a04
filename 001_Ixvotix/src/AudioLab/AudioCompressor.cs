/*
 * Compressor component that adds a Compressions collection on top of BasicCompressor's pins and
 * Enabled flag, bound to the native TALAudioCompressor class. Every constructor runs
 * _VCL_InitializeDefaults. It loads the native library and opens the native object unless told it
 * is already open. It then rebuilds Compressions and lets BasicCompressor create its pins.
 * MakeVCLInstance repeats that initialization outside update sections and then discards internally
 * stored values. Disposal releases Compressions before the base dispose runs.
 */
using System;
using Vcl;
using OpenWire;
using System.ComponentModel;
using Ixvotix.Design.AudioLab;
using System.Drawing.Design;
using System.Drawing;

namespace Ixvotix.AudioLab
{
	[Description( "Compresses audio." )]
	[Designer(typeof(LocalComponentDesigner))]
	[ToolboxBitmap( typeof(AudioCompressor) )]
	[ToolboxItem(true)]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	public class AudioCompressor : BasicCompressor
	{
		AudioCompressionItems __m_VCL_Compressions;
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description( "Desired audio compression." )]
		public AudioCompressionItems Compressions
		{
			get
			{
				return __m_VCL_Compressions;
			}

			// The previous collection is removed as a child first; the field then holds a new
			// AudioCompressionItems built with value, not value itself.
			set
			{
				Remove_VCL_Child( __m_VCL_Compressions );
				__m_VCL_Compressions = new AudioCompressionItems( this, "Compressions", value );
			}
		}

		/// <summary>
		/// Lets Compressions drop its stored values before the base layers drop theirs.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
									__m_VCL_Compressions.VCL_DestroyIntStorge();
						

			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Runs only when m_InUpdate is 0. A call from AddRange keeps the internal storage; any
		/// other call destroys it after initialization.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
				   VCL_DestroyIntStorge();
			}
		}

		/// <summary>
		/// Opened as true skips OpenVcl. The third OpenVcl argument is false only outside design
		/// mode inside an update: with m_FromDesignMode false and m_InUpdate at 1 it passes false,
		/// while with m_InUpdate at 0 it passes true.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            Ixvotix.AudioLab.Native.TALAudioCompressor._LoagVCLLibrary_();
			
			if( ! Opened )
				OpenVcl( "TALAudioCompressor", FormInitSection, ( ( ! m_FromDesignMode ) && ( m_InUpdate != 0 ) ) ? ( false ) : ( true ) );

					// Compressions is rebuilt empty on every initialization, so entries set
					// earlier are dropped.
					Remove_VCL_Child( __m_VCL_Compressions );
					__m_VCL_Compressions = new AudioCompressionItems( this, "Compressions");

			// Passes Opened as true to the base layer, since opening has already been handled
			// here.
			base._VCL_InitializeDefaults(FormInitSection, true);
        }

		/// <summary>
		/// Every constructor uses the same guard: if initialization throws, base.Dispose(true)
		/// releases the partly built object and the exception still propagates. This overload
		/// passes Opened as true, so OpenVcl is not called.
		/// </summary>
		public AudioCompressor( System.ComponentModel.IComponent root, bool FormInitSection, bool __unnamed002 ) : base( root, FormInitSection, false )
		{
			bool LConstructSucceeded = false;
			try
			{
				m_InUpdate++;
				
				_VCL_InitializeDefaults( (root != null), true );
				m_InUpdate--;
				LConstructSucceeded = true;
			}
			finally
			{
				if( ! LConstructSucceeded )
					base.Dispose( true );
			}
		}

		public AudioCompressor( System.ComponentModel.IComponent root, bool FormInitSection ) : base( root, FormInitSection, false )
		{
			bool LConstructSucceeded = false;
			try
			{
				// m_InUpdate is raised around initialization, which makes OpenVcl receive false
				// when not in design mode.
				m_InUpdate++;
				
				_VCL_InitializeDefaults( (root != null), false );
				m_InUpdate--;
				LConstructSucceeded = true;
			}
			finally
			{
				if( ! LConstructSucceeded )
					base.Dispose( true );
			}
		}

		public AudioCompressor( bool FormInitSection ) : base( FormInitSection )
		{
			bool LConstructSucceeded = false;
			try
			{
				_VCL_InitializeDefaults( FormInitSection, false );
				LConstructSucceeded = true;
			}
			finally
			{
				if( ! LConstructSucceeded )
					base.Dispose( true );
			}
		}

		public AudioCompressor( System.ComponentModel.IContainer container ) : base( container )
		{
			bool LConstructSucceeded = false;
			try
			{
				m_InUpdate++;
				
				_VCL_InitializeDefaults( (container != null), false );
				m_InUpdate--;
				LConstructSucceeded = true;
			}
			finally
			{
				if( ! LConstructSucceeded )
					base.Dispose( true );
			}
		}
		
		public AudioCompressor( System.ComponentModel.IComponent root ) : base( root )
		{
			bool LConstructSucceeded = false;
			try
			{
				m_InUpdate++;
				
				_VCL_InitializeDefaults( (root != null), false );
				m_InUpdate--;
				LConstructSucceeded = true;
			}
			finally
			{
				if( ! LConstructSucceeded )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// The int argument is not used; like the three-argument overload, this passes Opened as
		/// true and raises no update section.
		/// </summary>
		public AudioCompressor( int __unnamed001 ) : base( 100 )
		{
			bool LConstructSucceeded = false;
			try
			{
				_VCL_InitializeDefaults( false, true );
				LConstructSucceeded = true;
			}
			finally
			{
				if( ! LConstructSucceeded )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Opens the native object with FormInitSection false and without raising m_InUpdate.
		/// </summary>
		public AudioCompressor() : base( 100 )
		{
			bool LConstructSucceeded = false;
			try
			{
				_VCL_InitializeDefaults( false, false );
				LConstructSucceeded = true;
			}
			finally
			{
				if( ! LConstructSucceeded )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Returns at once if already disposed; otherwise disposes Compressions when present.
		/// </summary>
		void __Destroy()
		{
			if( m_IsDisposed )
				return;

			IDisposable 
			                LObject___m_VCL_Compressions = __m_VCL_Compressions;
			            if( LObject___m_VCL_Compressions != null )
			                LObject___m_VCL_Compressions.Dispose();
		}

		/// <summary>
		/// The finally block makes base.Dispose(true) run even when __Destroy throws; with
		/// disposing false, __Destroy is skipped.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				try
				{
					__Destroy();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose( false );
			}
		}
	}
}
