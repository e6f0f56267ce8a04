/*
 * Wraps a native TALRawLogger object as a component that adds a Compressions collection on top of
 * CommonLogger. Every constructor and MakeVCLInstance go through _VCL_InitializeDefaults. That
 * method loads the native library, opens the native object unless told it is already open,
 * rebuilds the Compressions collection and then calls the base initializer. Most constructors
 * raise m_InUpdate around initialization, and MakeVCLInstance does nothing while that counter is
 * nonzero.
 */
namespace Ixvotix
{
namespace AudioLab
{
#region VCL

#region Header
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using Vcl;
using Ixvotix.Design.AudioLab;
using SignalLab;
using AudioLab;
#endregion

[ToolboxItem(true)]
[ToolboxBitmap(typeof(RawLogger))]
[Description( "Records Raw (unformatted) audio data." )]
[Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
[TypeConverter(typeof(VCLCopmonentConverter))]

public class RawLogger : CommonLogger
{
	/// <summary>
	/// Owned by this component: the setter and _VCL_InitializeDefaults both replace it, and Dispose
	/// disposes it.
	/// </summary>
	private AudioCompressionItems __m_VCL_Compressions;
        #region Properties
/// <summary>
/// Collection of compressions.
/// </summary>
		[Description( "Collection of compressions." )]
		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		
		public AudioCompressionItems Compressions
		{
			get { return __m_VCL_Compressions; }
			// The assigned object is not stored as is: the old child is removed and a new
			// AudioCompressionItems named Compressions is constructed from value.
			set
			{
				Remove_VCL_Child( __m_VCL_Compressions );
				__m_VCL_Compressions = new AudioCompressionItems( this, "Compressions", value );
			}			
			
		}
        #endregion properties

		#region Events
        #endregion Events
		
		#region Fields
		#endregion Fields
		

		#region Methods

		#region Core
        #endregion Core

		#region Reflection
		#endregion Reflection

		#region Events
		#endregion Events
        #endregion Methods

	#region " VCL - Designer Support Methods"

	public override void VCL_DestroyIntStorge()
	{
		// The collection's storage is cleared before the base clears its own.
		__m_VCL_Compressions.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}


	public override void MakeVCLInstance( bool FromAddRange )
	{
		
		// Returns at once while a constructor holds m_InUpdate raised, so a call made during
		// construction does not run _VCL_InitializeDefaults a second time.
		if( m_InUpdate != 0 )
			return;
			
		_VCL_InitializeDefaults( false, false );
		
		// Storage is kept only when called with FromAddRange true; otherwise it is dropped right
		// after initialization.
		if( !FromAddRange )
			VCL_DestroyIntStorge();

	}


	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		Ixvotix.AudioLab.Native.TALRawLogger._LoagVCLLibrary_();
		
		if( !Opened )
		{
			// The last argument is true in design mode or when m_InUpdate is zero, so inside the
			// constructors that raise the counter it is false unless m_FromDesignMode is set.
			OpenVcl( "TALRawLogger", FormInitSection, m_FromDesignMode || m_InUpdate == 0 );
		}
		Remove_VCL_Child( __m_VCL_Compressions );
		__m_VCL_Compressions = new AudioCompressionItems( this, "Compressions" );
		base._VCL_InitializeDefaults( FormInitSection, true );	
	}


	/// <summary>
	/// Passes Opened as true, so only the library is loaded and OpenVcl is skipped; __unnamed002 is
	/// not used and the base always receives false.
	/// </summary>
	public RawLogger( IComponent root, bool FormInitSection, bool __unnamed002 ) : base( root, FormInitSection, false )
	{
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, true );
			--m_InUpdate;
		}
		catch
		{
			// If initialization throws, the partly built component is disposed before the
			// exception propagates.
			base.Dispose( true );
			throw;
		}
	}


	public RawLogger( IComponent root, bool FormInitSection ) : base( root, FormInitSection, false )
	{
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}
		catch
		{
			base.Dispose( true );
			throw;
		}
	}


	public RawLogger( bool FormInitSection ): base( FormInitSection )
	{
		try
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		catch
		{
			base.Dispose( true );
			throw;
		}
	}


	public RawLogger( IContainer container ) : base( container )
	{
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}
		catch
		{
			base.Dispose( true );
			throw;
		}
	}


	public RawLogger( IComponent root ) : base( root )
	{
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}
		catch
		{
			base.Dispose( true );
			throw;
		}
	}

	/// <summary>
	/// The int argument is ignored; like the three-argument overload this skips OpenVcl, but it
	/// does not raise m_InUpdate.
	/// </summary>
	public RawLogger( int _ ) : base( 100 )
	{
		try
		{
			_VCL_InitializeDefaults( false, true );
		}
		catch
		{
			base.Dispose( true );
			throw;
		}
	}


	public RawLogger() : base( 100 )
	{
		try
		{
			_VCL_InitializeDefaults( false, false );
		}
		catch
		{
			base.Dispose( true );
			throw;
		}
	}


	/// <summary>
	/// The collection is disposed only while m_IsDisposed is false, and the finally block runs base
	/// disposal even if that step throws.
	/// </summary>
	protected override void Dispose( bool Disposing )
	{
		if( Disposing )
		{
			try
			{
				if( !m_IsDisposed )
					( __m_VCL_Compressions as IDisposable )?.Dispose();
			}
			finally
			{
				base.Dispose( true );
			}
		}
		else
			base.Dispose( false );
	}
	#endregion " VCL - Designer Support Methods"


}

#endregion VCL


}
}
