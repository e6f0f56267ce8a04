/*
 * Wraps native VCL objects for a graphic equalizer's channel list and a high-pass filter
 * component, and exposes their properties to the .NET designer. Each wrapper can hold a private
 * storage object that keeps property values while no native handle exists. While that storage
 * exists, setters write into it and getters read from it before trying the native object.
 * VCL_PopulateStorage copies live native values into the storage. VCL_PopulateFromStorage pushes
 * the assigned values back once a handle exists and then drops the storage. The collection class
 * forwards list work to its generic base and builds items through the matching constructors.
 */
using System;

namespace Ixvotix
{
namespace AudioLab
{

[System.ComponentModel.ToolboxItem( false ) ]
[System.ComponentModel.Description( "Graphic equalizer channel collection item." ) ]
public class GraphicEqualizerChannelItem : Vcl.VclCollectionItem
{
	/// <summary>
	/// Buffers property values while there is no native handle; each slot tracks whether it was
	/// assigned, so a later replay writes only the values that were actually set.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<Double> Coefficient;
		public Vcl.VclTmpStorage<Double> Frequency;
		public Vcl.VclTmpStorage<Boolean> Enabled;
	}

	/// <summary>
	/// Non-null means values live here rather than in the native object; every getter, setter and
	/// Get_Has_Storage tests this field first.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	public override void VCLUpdate()
	{
		base.VCLUpdate();
	}

	[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
	public override Boolean Get_Has_Storage()
	{
		// The copy constructors call this on the container and on the source item to decide
		// whether the new item buffers and where to read values from.
		Boolean __VCL_TMP_RESULT__ = (__VCL_TMP_Storage__ != null) ? (true) : (false);
		return __VCL_TMP_RESULT__;
	}

	public override void VCL_PopulateStorage( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] Boolean InvalidateHandle )
	{
		// The storage is created only once; a repeated call keeps the existing buffer and its
		// values instead of overwriting them with native reads.
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ L_Storage = new __T_VCL_TMP_STORAGE__();
			
			if( ( Get_Own_Handle() != 0 ) )
			{
				// The new buffer is still only a local here, so these getters find the field null
				// and read the native values; without a handle every slot stays unassigned.
				L_Storage.Coefficient.Set( Coefficient );
				L_Storage.Frequency.Set( Frequency );
				L_Storage.Enabled.Set( Enabled );
			}
			
			__VCL_TMP_Storage__ = L_Storage;
		}
		
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		// Replay needs both a handle to write to and a buffer to read from; otherwise only the
		// base class runs.
		if( ( ( Get_Own_Handle() != 0 ) && ( __VCL_TMP_Storage__ != null ) ) )
		{
			__T_VCL_TMP_STORAGE__ L_Storage;
			L_Storage = __VCL_TMP_Storage__;
			// The field is cleared before the setters run, so each setter sees no storage and
			// writes straight to the native object; if it were left set, the values would just go
			// back into the buffer.
			__VCL_TMP_Storage__ = null;
			
			// Unassigned slots are skipped, so the native values stay as they are for properties
			// that were never set.
			if( L_Storage.Coefficient.IsAssigned() )
				Coefficient = L_Storage.Coefficient.Get();
			
			if( L_Storage.Frequency.IsAssigned() )
				Frequency = L_Storage.Frequency.Get();
			
			if( L_Storage.Enabled.IsAssigned() )
				Enabled = L_Storage.Enabled.Get();
			if( L_Storage is System.IDisposable )
				((System.IDisposable)L_Storage).Dispose();
		}
		
		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.Browsable( true ) ]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
	[System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) ) ]
	[System.ComponentModel.Description( "Coefficient for the particular frequency." ) ]
	public double Coefficient
	{
		get
		{
			double __VCL_TMP_RESULT__;
			// Reads in this order: the buffer, then the native property by name, then 0 when there
			// is neither a buffer nor a handle.
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_RESULT__ = __VCL_TMP_Storage__.Coefficient.Get();
			else if( Get_Own_Handle() != 0 )
			{
				double L_TmpResult = Vcl.Native.Access.VCL_GetDoubleProperty( Get_VCL_Handle(), "Coefficient");
				__VCL_TMP_RESULT__ = L_TmpResult;
			}
			else
				__VCL_TMP_RESULT__ = 0.0F;
			
			return __VCL_TMP_RESULT__;
		}
		set
		{
			// With no handle, a buffer is created on demand so the value is kept; with a handle
			// and no buffer, the value goes straight to the native object.
			if( ( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Coefficient.Set( value );
			else
				Vcl.Native.Access.VCL_SetDoubleProperty( Get_VCL_Handle(), "Coefficient",  value );
		}
	}

	[System.ComponentModel.Browsable( true ) ]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
	[System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) ) ]
	[System.ComponentModel.Description( "Specifies the frequency of the graphic equalizer channel." ) ]
	public double Frequency
	{
		get
		{
			double __VCL_TMP_RESULT__;
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_RESULT__ = __VCL_TMP_Storage__.Frequency.Get();
			else if( Get_Own_Handle() != 0 )
			{
				double L_TmpResult = Vcl.Native.Access.VCL_GetDoubleProperty( Get_VCL_Handle(), "Frequency");
				__VCL_TMP_RESULT__ = L_TmpResult;
			}
			else
				__VCL_TMP_RESULT__ = 0.0F;
			
			return __VCL_TMP_RESULT__;
		}
		set
		{
			if( ( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Frequency.Set( value );
			else
				Vcl.Native.Access.VCL_SetDoubleProperty( Get_VCL_Handle(), "Frequency",  value );
		}
	}

	[System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) ) ]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible) ]
	[System.ComponentModel.Browsable(true) ]
	[System.ComponentModel.Description( "Enables/Disables the equalizer channel.") ]
	[System.ComponentModel.DefaultValue(true)]
	public Boolean Enabled
	{
		[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
		get
		{
			Boolean __VCL_TMP_RESULT__;
			// Unlike the double properties, an unassigned buffered slot falls through to the
			// native value, or to true when there is no handle, which matches the
			// DefaultValue(true) attribute.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
				__VCL_TMP_RESULT__ = __VCL_TMP_Storage__.Enabled.Get();
			else if( Get_Own_Handle() != 0 )
			{
				// The native side holds this as an integer; any non-zero value reads as true.
				Boolean L_TmpResult = ( Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Enabled") != 0 );
				__VCL_TMP_RESULT__ = L_TmpResult;
			}
			else
				__VCL_TMP_RESULT__ = true;
			
			return __VCL_TMP_RESULT__;
		}
		[param: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
		set
		{
			if( ( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			// The value is written natively as 1 or 0, which matches the integer test in the
			// getter.
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Enabled.Set( value );
			else
				Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Enabled",  (value) ? (1) : (0) );
		}
	}

	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
	[System.ComponentModel.Browsable(false) ]
	public override Vcl.VclBinaryData InternalData
	{
		get
		{
			Vcl.VclBinaryData __VCL_TMP_RESULT__ = fBinaryData;
			return __VCL_TMP_RESULT__;
		}
		set
		{
			// Setting this also makes this item the owner of the data; a null value is stored
			// without any owner call.
			fBinaryData = value;
			if( fBinaryData != null )
				fBinaryData.SetOwner( (Vcl.IVclContainer)(this) );
		}
	}

	public override void VCL_DestroyIntStorge()
	{
		// Discards the buffered values without replaying them, then calls the base.
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__ is System.IDisposable )
				((System.IDisposable)__VCL_TMP_Storage__).Dispose();
			__VCL_TMP_Storage__ = null;
		}
		
		base.VCL_DestroyIntStorge();
	}

	public GraphicEqualizerChannelItem( int handle ) : base ( handle )
	{
		// Do Nothing
	}

	// With From Item
	public GraphicEqualizerChannelItem( Vcl.IVclContainer container, int handle, GraphicEqualizerChannelItem other ) : base( container, handle, other )
	{
		// The flag marks a normal exit; if anything throws before it is set, the finally block
		// disposes the partly built item.
		Boolean __0_is_exit__ = false;
		try
		{
			// The new item buffers only when its container does, so the setters below write to the
			// buffer or to the native handle to match the container's mode.
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			if( other == null )
			{
				 __0_is_exit__ = true;
				 return;
			}
			// From a buffered source, only assigned slots are copied. Otherwise all three values
			// are read through the source's getters when it reports storage or a handle, and a
			// source with neither leaves this item's defaults.
			if( ( other.__VCL_TMP_Storage__ != null ) )
			{
				if( other.__VCL_TMP_Storage__.Coefficient.IsAssigned() )
					Coefficient = other.__VCL_TMP_Storage__.Coefficient.Get();
				if( other.__VCL_TMP_Storage__.Frequency.IsAssigned() )
					Frequency = other.__VCL_TMP_Storage__.Frequency.Get();
				if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
					Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
			}
			else
			if( ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != 0 ) ) )
			{
				Coefficient = other.Coefficient;
				Frequency = other.Frequency;
				Enabled = other.Enabled;
			}
			
			// Binary data is carried over whenever the source is non-null, and the InternalData
			// setter makes this item its owner.
			InternalData = other.InternalData;
			
			 __0_is_exit__ = true;
		}
		finally
		{
			if( !__0_is_exit__ )
				base.Dispose( true );
		}
	}

	// With From Collection
	public GraphicEqualizerChannelItem( Vcl.IVclContainer container, int handle ) : base( container,  handle) // With From Collection
	{
		Boolean __0_is_exit__ = false;
		try
		{
			// When the container has no storage, this item reads and writes its native handle
			// directly.
			if( !container.Get_Has_Storage() )
			{
				 __0_is_exit__ = true;
				 return;
			}
			
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			 __0_is_exit__ = true;
		}
		finally
		{
			if( !__0_is_exit__ )
				base.Dispose( true );
		}
	}

	// Normal
	public GraphicEqualizerChannelItem( Vcl.IVclContainer container, string property_name, GraphicEqualizerChannelItem other ) : base ( container, property_name, other )
	{
		// The copy rules are the same as in the handle-based copy constructor; only the base call
		// differs, taking a property name.
		Boolean __0_is_exit__ = false;
		try
		{
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			if( other == null )
			{
				 __0_is_exit__ = true;
				 return;
			}
			if( ( other.__VCL_TMP_Storage__ != null ) )
			{
				if( other.__VCL_TMP_Storage__.Coefficient.IsAssigned() )
					Coefficient = other.__VCL_TMP_Storage__.Coefficient.Get();
				if( other.__VCL_TMP_Storage__.Frequency.IsAssigned() )
					Frequency = other.__VCL_TMP_Storage__.Frequency.Get();
				if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
					Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
			}
			else
			if( ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != 0 ) ) )
			{
				Coefficient = other.Coefficient;
				Frequency = other.Frequency;
				Enabled = other.Enabled;
			}
			
			InternalData = other.InternalData;
			
			 __0_is_exit__ = true;
		}
		finally
		{
			if( !__0_is_exit__ )
				base.Dispose( true );
		}
	}

	// Normal
	public GraphicEqualizerChannelItem( Vcl.IVclContainer container, string property_name ) : base ( container, property_name )
	{
		Boolean __0_is_exit__ = false;
		try
		{
			if( !container.Get_Has_Storage() )
			{
				 __0_is_exit__ = true;
				 return;
			}
			
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			 __0_is_exit__ = true;
		}
		finally
		{
			if( !__0_is_exit__ )
				base.Dispose( true );
		}
	}

	// object collection
	public GraphicEqualizerChannelItem( Vcl.IVclContainer container ) : base( container ) // object collection
	{
		Boolean __0_is_exit__ = false;
		try
		{
			if( !container.Get_Has_Storage() )
			{
				 __0_is_exit__ = true;
				 return;
			}
			
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			 __0_is_exit__ = true;
		}
		finally
		{
			if( !__0_is_exit__ )
				base.Dispose( true );
		}
	}

	public GraphicEqualizerChannelItem() // From Main Form
	{
		Boolean __0_is_exit__ = false;
		try
		{
			// With no container to check, this item always starts buffered, so values set before a
			// handle exists are kept.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			 __0_is_exit__ = true;
		}
		finally
		{
			if( !__0_is_exit__ )
				base.Dispose( true );
		}
	}


	/// <summary>
	/// On a repeated dispose the early return still reaches the base call through finally; the
	/// buffer is disposed only if its type implements IDisposable.
	/// </summary>
	protected override void Dispose( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] Boolean Disposing )
	{
		if( Disposing )
		{
			try
			{
				if( m_IsDisposed )
					return;
				if( __VCL_TMP_Storage__ != null )
				{
					if( __VCL_TMP_Storage__ is System.IDisposable )
						((System.IDisposable)__VCL_TMP_Storage__).Dispose();
				}
			}
			finally
			{
				base.Dispose( Disposing );
			}
		}
		else
		{
			base.Dispose( Disposing );
		}
	}
}
}
}
namespace Ixvotix
{
namespace AudioLab
{

/// <summary>
/// The CreateInstance overrides map each base factory signature to the matching item constructor;
/// the other members forward to the generic base with typed signatures.
/// </summary>
[System.ComponentModel.Editor( typeof(GraphicEqualizerChannelsCollectionEditor), typeof(System.Drawing.Design.UITypeEditor) ) ]
public class GraphicEqualizerChannels : Vcl.VclCollectionProperty<GraphicEqualizerChannelItem >
{
	protected override GraphicEqualizerChannelItem CreateInstance( Vcl.IVclContainer container, string property_name, GraphicEqualizerChannelItem other )
	{
		GraphicEqualizerChannelItem __VCL_TMP_RESULT__ = new GraphicEqualizerChannelItem( container, property_name, other );
		return __VCL_TMP_RESULT__;
	}

	protected override GraphicEqualizerChannelItem CreateInstance( int CollectionItem )
	{
		// Wraps an existing native item handle and creates no buffer.
		GraphicEqualizerChannelItem __VCL_TMP_RESULT__ = new GraphicEqualizerChannelItem( CollectionItem );
		return __VCL_TMP_RESULT__;
	}

	protected override GraphicEqualizerChannelItem CreateInstance()
	{
		// Produces an item that always starts buffered.
		GraphicEqualizerChannelItem __VCL_TMP_RESULT__ = new GraphicEqualizerChannelItem();
		return __VCL_TMP_RESULT__;
	}

	// Default Indexed property
	public new GraphicEqualizerChannelItem this[ int index ]
	{
		get
		{
			// Hides the base indexer so that callers get the typed item.
			GraphicEqualizerChannelItem __VCL_TMP_RESULT__ = GetItem( index );
			return __VCL_TMP_RESULT__;
		}
		set
		{
			base.SetItem( index, value );
		}
	}

	// With From VCL Collection
	internal new GraphicEqualizerChannelItem IntAdd()
	{
		GraphicEqualizerChannelItem __VCL_TMP_RESULT__ = base.IntAdd();
		return __VCL_TMP_RESULT__;
	}

	public void Insert( int index, GraphicEqualizerChannelItem value )
	{
		base.Insert( index, value );
	}

	public new void Add( GraphicEqualizerChannelItem value )
	{
		base.Add( value);
	}

	public new GraphicEqualizerChannelItem Add()
	{
		GraphicEqualizerChannelItem __VCL_TMP_RESULT__ = base.Add();
		return __VCL_TMP_RESULT__;
	}

	public override void Add(int count)
	{
		base.Add( count );
	}

	// With From Array
	public void AddRange( GraphicEqualizerChannelItem[] value )
	{
		base.AddRange( value );
	}

	public void Remove( int index )
	{
		base.Remove( index );
	}

	// With From Item
	public void Remove( GraphicEqualizerChannelItem value ) // With From Item
	{
		base.Remove( value );
	}

	public int IndexOf( GraphicEqualizerChannelItem value )
	{
		// Searches the base List directly instead of asking the native side.
		int __VCL_TMP_RESULT__ = base.List.IndexOf( value );
		return __VCL_TMP_RESULT__;
	}

	[System.ComponentModel.Browsable(false) ]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
	[System.ComponentModel.Description( "Returns the count of active channels in the equalizer." ) ]
	public int ActiveCount
	{
		get
		{
			// Queried from the native side on every read using this collection's own handle;
			// nothing is cached.
			int __VCL_TMP_RESULT__ = Ixvotix.AudioLab.Native.TALGraphicEqualizerChannels.GetActiveCount( Get_Own_Handle() );
			return __VCL_TMP_RESULT__;
		}
	}

	public override void VCL_DestroyIntStorge()
	{
		base.VCL_DestroyIntStorge();
	}

	public GraphicEqualizerChannels( int handle ) : base ( handle )
	{
		// Do Nothing
	}

	// With From Collection Property
	public GraphicEqualizerChannels( Vcl.IVclContainer container, int handle, GraphicEqualizerChannels other ) : base ( container,  handle, other )
	{
	}

	public GraphicEqualizerChannels( Vcl.IVclContainer container, int handle ) : base ( container,  handle)
	{
	}

	// Normal
	public GraphicEqualizerChannels( Vcl.IVclContainer container, string property_name, GraphicEqualizerChannels other ) : base ( container, property_name, other )
	{
	}

	// Normal
	public GraphicEqualizerChannels( Vcl.IVclContainer container, string property_name ) : base ( container, property_name )
	{
	}

	// object collection
	public GraphicEqualizerChannels( Vcl.IVclContainer container ) : base( container ) // object collection
	{
	}

	public GraphicEqualizerChannels() // From Main Form
	{
	}


	protected override void Dispose( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] Boolean Disposing )
	{
		if( Disposing )
		{
			try
			{
				// This class holds no buffer of its own, so disposal only guards against repeats;
				// the early return still reaches the base call through finally.
				if( m_IsDisposed )
					return;
			}
			finally
			{
				base.Dispose( Disposing );
			}
		}
		else
		{
			base.Dispose( Disposing );
		}
	}
}
}
}
namespace Ixvotix
{
namespace AudioLab
{

/// <summary>
/// Binds the designer collection editor to this collection and item type; the Editor attribute on
/// GraphicEqualizerChannels points here.
/// </summary>
class GraphicEqualizerChannelsCollectionEditor : Vcl.VCLCustomCollectionEditor<GraphicEqualizerChannels, GraphicEqualizerChannelItem>
{
	public GraphicEqualizerChannelsCollectionEditor( System.Type type ) : base( type)
	{
	}
}
}
}
namespace Ixvotix
{
namespace AudioLab
{

/// <summary>
/// Wraps the native TALHighPass filter; its Frequency property uses the same buffer-or-native
/// scheme as the channel items.
/// </summary>
[System.ComponentModel.Description( "Performs a HighPass filter over the input signal." ) ]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter)) ]
[System.ComponentModel.Designer( typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner) ) ]
[System.ComponentModel.ToolboxItem( true ) ]
[System.Drawing.ToolboxBitmapAttribute(typeof(HighPass)) ]
public class HighPass : CommonFIRFilter
{
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<Double> Frequency;
	}

	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
	public override Boolean Get_Has_Storage()
	{
		Boolean __VCL_TMP_RESULT__ = (__VCL_TMP_Storage__ != null) ? (true) : (false);
		return __VCL_TMP_RESULT__;
	}

	public override void VCL_PopulateStorage( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] Boolean InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ L_Storage = new __T_VCL_TMP_STORAGE__();
			
			if( ( Get_Own_Handle() != 0 ) )
			{
				// The buffer is attached only afterwards, so this getter call returns the native
				// value.
				L_Storage.Frequency.Set( Frequency );
			}
			
			__VCL_TMP_Storage__ = L_Storage;
		}
		
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		if( ( ( Get_Own_Handle() != 0 ) && ( __VCL_TMP_Storage__ != null ) ) )
		{
			__T_VCL_TMP_STORAGE__ L_Storage;
			L_Storage = __VCL_TMP_Storage__;
			// Cleared first so that the setter writes to the native filter instead of buffering
			// the value again.
			__VCL_TMP_Storage__ = null;
			
			if( L_Storage.Frequency.IsAssigned() )
				Frequency = L_Storage.Frequency.Get();
			if( L_Storage is System.IDisposable )
				((System.IDisposable)L_Storage).Dispose();
		}
		
		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.Browsable( true ) ]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
	[System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) ) ]
	[System.ComponentModel.Description( "Cutoff frequency." ) ]
	public double Frequency
	{
		get
		{
			double __VCL_TMP_RESULT__;
			// Returns the buffer slot when a buffer exists, else the native value, else 0.
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_RESULT__ = __VCL_TMP_Storage__.Frequency.Get();
			else if( Get_Own_Handle() != 0 )
			{
				double L_TmpResult = Vcl.Native.Access.VCL_GetDoubleProperty( Get_VCL_Handle(), "Frequency");
				__VCL_TMP_RESULT__ = L_TmpResult;
			}
			else
				__VCL_TMP_RESULT__ = 0.0F;
			
			return __VCL_TMP_RESULT__;
		}
		set
		{
			// Without a handle the value is buffered for a later replay; with a handle and no
			// buffer it is written natively at once.
			if( ( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Frequency.Set( value );
			else
				Vcl.Native.Access.VCL_SetDoubleProperty( Get_VCL_Handle(), "Frequency",  value );
		}
	}

	public override void VCL_DestroyIntStorge()
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__ is System.IDisposable )
				((System.IDisposable)__VCL_TMP_Storage__).Dispose();
			__VCL_TMP_Storage__ = null;
		}
		
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Does nothing while m_InUpdate is non-zero. Otherwise it opens the native object and, unless
	/// it is called from AddRange, discards the local buffer.
	/// </summary>
	public override void MakeVCLInstance( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] Boolean FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorge();
		}
	}

	/// <summary>
	/// Registers the native classes first, then opens a TALHighPass instance unless Opened says one
	/// is already open; the base always receives true for Opened.
	/// </summary>
	protected void _VCL_InitializeDefaults( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] Boolean FormInitSection,
											[System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] Boolean Opened )
	{
		Ixvotix.AudioLab.Native.TALHighPass._LoagVCLLibrary_();
		if( !Opened )
			OpenVcl( "TALHighPass", FormInitSection, ( m_FromDesignMode || m_InUpdate == 0 ) );
		base._VCL_InitializeDefaults( FormInitSection, true );
	}

	public HighPass( System.ComponentModel.IComponent root, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] Boolean FormInitSection, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] Boolean _ ) : base( root, FormInitSection, false )
	{
		Boolean __0_is_exit__ = false;
		try
		{
			// Raising m_InUpdate makes OpenVcl's last argument false outside design mode, and
			// makes MakeVCLInstance a no-op for this window.
			++m_InUpdate;
			// Passing true for Opened skips OpenVcl here, so this class opens no native instance
			// in this overload.
			_VCL_InitializeDefaults( (root != null), true );
			--m_InUpdate;
			
			 __0_is_exit__ = true;
		}
		finally
		{
			if( !__0_is_exit__ )
				base.Dispose( true );
		}
	}

	public HighPass( System.ComponentModel.IComponent root, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] Boolean FormInitSection ) : base( root, FormInitSection, false)
	{
		Boolean __0_is_exit__ = false;
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( (root != null), false );
			--m_InUpdate;
			
			 __0_is_exit__ = true;
		}
		finally
		{
			if( !__0_is_exit__ )
				base.Dispose( true );
		}
	}

	public HighPass( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] Boolean FormInitSection ) : base( FormInitSection )
	{
		Boolean __0_is_exit__ = false;
		try
		{
			// m_InUpdate is not raised here, unlike in the root and container constructors.
			_VCL_InitializeDefaults( FormInitSection, false );
			
			 __0_is_exit__ = true;
		}
		finally
		{
			if( !__0_is_exit__ )
				base.Dispose( true );
		}
	}

	public HighPass( System.ComponentModel.IContainer container ) : base( container ) // With Container
	{
		Boolean __0_is_exit__ = false;
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( (container != null), false );
			--m_InUpdate;
			
			 __0_is_exit__ = true;
		}
		finally
		{
			if( !__0_is_exit__ )
				base.Dispose( true );
		}
	}

	// Normal
	public HighPass( System.ComponentModel.IComponent root ) : base( root )
	{
		Boolean __0_is_exit__ = false;
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( (root != null), false );
			--m_InUpdate;
			
			 __0_is_exit__ = true;
		}
		finally
		{
			if( !__0_is_exit__ )
				base.Dispose( true );
		}
	}

	public HighPass( int _ ) : base(100) // From Main Form
	{
		Boolean __0_is_exit__ = false;
		try
		{
			// The int argument is ignored; Opened is true, so no TALHighPass instance is opened
			// here.
			_VCL_InitializeDefaults( false, true );
			
			 __0_is_exit__ = true;
		}
		finally
		{
			if( !__0_is_exit__ )
				base.Dispose( true );
		}
	}

	public HighPass() : base(100) // From Main Form
	{
		Boolean __0_is_exit__ = false;
		try
		{
			// Opened is false, so the native instance is opened at once.
			_VCL_InitializeDefaults( false, false );
			
			 __0_is_exit__ = true;
		}
		finally
		{
			if( !__0_is_exit__ )
				base.Dispose( true );
		}
	}


	/// <summary>
	/// A repeated dispose still reaches the base through finally; the buffer is disposed only if
	/// its type implements IDisposable.
	/// </summary>
	protected override void Dispose( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] Boolean Disposing )
	{
		if( Disposing )
		{
			try
			{
				if( m_IsDisposed )
					return;
				if( __VCL_TMP_Storage__ != null )
				{
					if( __VCL_TMP_Storage__ is System.IDisposable )
						((System.IDisposable)__VCL_TMP_Storage__).Dispose();
				}
			}
			finally
			{
				base.Dispose( Disposing );
			}
		}
		else
		{
			base.Dispose( Disposing );
		}
	}
}
}
}
