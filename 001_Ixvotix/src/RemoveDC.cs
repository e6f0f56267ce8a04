/*
 * Binds CommonFilter to a native TALRemoveDC object and adds no properties, pins or buffered
 * values of its own. Its constructors and MakeVCLInstance all go through _VCL_InitializeDefaults.
 * That method loads the native library, opens the native object unless Opened is true, and then
 * calls the base initializer with Opened set to true.
 */
namespace Ixvotix
{
namespace AudioLab
{
#region VCL

#region Header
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
[ToolboxBitmap(typeof(RemoveDC))]
[Description( "Removes the DC component from the audio signal." )]
[Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
[TypeConverter(typeof(VCLCopmonentConverter))]

public class RemoveDC : CommonFilter
{
        #region Properties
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

	/// <summary>
	/// Holds nothing of its own, so it only forwards to the base.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		base.VCL_DestroyIntStorge();
	}


	public override void MakeVCLInstance( bool FromAddRange )
	{
		
		// Returns at once while a constructor holds m_InUpdate raised, so a call during
		// construction does not run initialization again.
		if( m_InUpdate != 0 )
			return;
			
		_VCL_InitializeDefaults( false, false );
		
		// Storage survives only when called with FromAddRange true.
		if( !FromAddRange )
			VCL_DestroyIntStorge();

	}


	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		Ixvotix.AudioLab.Native.TALRemoveDC._LoagVCLLibrary_();
		
		if( !Opened )
		{
			// The last argument is false inside the constructors that raise m_InUpdate unless
			// m_FromDesignMode is set.
			OpenVcl( "TALRemoveDC", FormInitSection, m_FromDesignMode || m_InUpdate == 0 );
		}
		base._VCL_InitializeDefaults( FormInitSection, true );	
	}


	/// <summary>
	/// Opened is true, so only the library is loaded and OpenVcl is skipped; the third parameter is
	/// not used and the base always gets false.
	/// </summary>
	public RemoveDC( IComponent root, bool FormInitSection, bool __unnamed002 ) : base( root, FormInitSection, false )
	{
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, true );
			--m_InUpdate;
		}
		catch
		{
			base.Dispose( true );
			throw;
		}
	}


	public RemoveDC( IComponent root, bool FormInitSection ) : base( root, FormInitSection, false )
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
	/// Uses FormInitSection directly and, unlike the IComponent and IContainer overloads, does not
	/// raise m_InUpdate.
	/// </summary>
	public RemoveDC( bool FormInitSection ): base( FormInitSection )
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


	public RemoveDC( IContainer container ) : base( container )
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


	public RemoveDC( IComponent root ) : base( root )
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
	/// The int argument is ignored; OpenVcl is skipped and m_InUpdate stays unchanged.
	/// </summary>
	public RemoveDC( int _ ) : base( 100 )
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


	public RemoveDC() : base( 100 )
	{
		try
		{
			_VCL_InitializeDefaults( false, false );
		}
		catch
		{
			// If initialization throws, the partly built component is disposed and the exception
			// is rethrown.
			base.Dispose( true );
			throw;
		}
	}

	#endregion " VCL - Designer Support Methods"


}

#endregion VCL

}
}
