/*
 * Wraps a native random-signal generator, reached by handle, as a designable CommonGen component
 * with three settings: Low, High and Seed. Until a native handle exists, these settings live in a
 * private temporary storage object. VCL_PopulateFromStorage replays the assigned settings onto the
 * native object, and VCL_PopulateStorage snapshots the native values back into storage. All
 * constructors route through _VCL_InitializeDefaults, which loads the native library, calls
 * OpenVcl unless told the object is already open, and then defers to CommonGen. Disposal here
 * releases only the storage.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing;
using Vcl;

using Ixvotix;

namespace Ixvotix.AudioLab
{
    [Description( "Random audio signal generator." ), System.Drawing.ToolboxBitmap ( typeof ( RandomGen )), Designer ( typeof ( Ixvotix.Design.AudioLab.LocalComponentDesigner )), TypeConverter ( typeof ( VCLCopmonentConverter ))]
    [ToolboxItem( true )]
    public class RandomGen : CommonGen
    {
      /// <summary>
      /// Returns true only while temporary storage exists.
      /// </summary>
      public override Boolean Get_Has_Storage()
      {
        return ( __VCL_TMP_Storage__ != null );
      }
      
      public override void VCL_PopulateStorage( bool InvalidateHandle )
      {
        // Storage is created only when none exists, so existing entries are never overwritten.
        // With a live handle, Low, High and Seed are read into a local first. They must be read
        // before the field is set, since each getter prefers storage whenever the field is
        // non-null.
        if( __VCL_TMP_Storage__ == null )
        {
          __T_VCL_TMP_STORAGE__ t__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
          if( Get_Own_Handle() != 0 )
          {
            t__VCL_TMP_Storage__.Low.Set( Low );
            t__VCL_TMP_Storage__.High.Set( High );
            t__VCL_TMP_Storage__.Seed.Set( Seed );
          }
          __VCL_TMP_Storage__ = t__VCL_TMP_Storage__;
        }
        base.VCL_PopulateStorage( InvalidateHandle );
      }
      public override void VCL_PopulateFromStorage()
      {
        // This needs both a handle and storage. The field is nulled before replay so that each
        // setter takes its native branch, and only assigned entries are written. Example: setting
        // Low = -100 and High = 100 before a handle exists fills those two entries, which are sent
        // here with VCL_SetIntegerProperty. Seed, never assigned, keeps the native object's own
        // value.
        if( ( Get_Own_Handle() != 0 ) && ( __VCL_TMP_Storage__ != null ) )
        {
          __T_VCL_TMP_STORAGE__ t__VCL_TMP_Storage__ = __VCL_TMP_Storage__;
          __VCL_TMP_Storage__ = null;
          { if( t__VCL_TMP_Storage__.Low.IsAssigned() ) Low = t__VCL_TMP_Storage__.Low.Get(); };
          { if( t__VCL_TMP_Storage__.High.IsAssigned() ) High = t__VCL_TMP_Storage__.High.Get(); };
          { if( t__VCL_TMP_Storage__.Seed.IsAssigned() ) Seed = t__VCL_TMP_Storage__.Seed.Get(); };
          if( t__VCL_TMP_Storage__ is System.IDisposable )
            ((System.IDisposable)t__VCL_TMP_Storage__).Dispose();
        }
        base.VCL_PopulateFromStorage();
      }
      /// <summary>
      /// The storage holds one entry per setting. Seed is unsigned to match the cardinal accessors
      /// used for it.
      /// </summary>
      private class __T_VCL_TMP_STORAGE__
      {
        public VclTmpStorage<Int32> Low;
        public VclTmpStorage<Int32> High;
        public VclTmpStorage<UInt32> Seed;
      }
      private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
      [Browsable(true), Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor)), Description("The minimum value for the generated signal."), DesignerSerializationVisibility(  DesignerSerializationVisibility.Visible )]
      public Int32 Low
      {
        // Reads storage, then the native integer Low, and returns 0 when neither exists. The
        // setter creates storage when there is no handle, and while storage exists, writes stay
        // there even if a handle is live. Nothing here compares Low with High.
        get
        {
          if( __VCL_TMP_Storage__ != null )
            return __VCL_TMP_Storage__.Low.Get();
            
          if( Get_Own_Handle() != 0 )
            return Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Low" );
            
          return 0;
        }
        
        set
        {
          if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        
          if( __VCL_TMP_Storage__ != null )
            __VCL_TMP_Storage__.Low.Set( value );
          else
            Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Low", value );
        }
      }
    
      [Browsable(true), Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor)), Description("The maximum value for the generated signal."), DesignerSerializationVisibility(  DesignerSerializationVisibility.Visible )]
      public Int32 High
      {
        // Follows the same storage-first pattern as Low, reading native High through the integer
        // accessor and falling back to 0.
        get
        {
          if( __VCL_TMP_Storage__ != null )
            return __VCL_TMP_Storage__.High.Get();
            
          if( Get_Own_Handle() != 0 )
            return Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "High" );
            
          return 0;
        }
        
        set
        {
          if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        
          if( __VCL_TMP_Storage__ != null )
            __VCL_TMP_Storage__.High.Set( value );
          else
            Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "High", value );
        }
      }
    
      [Browsable(true), Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor)), Description("Initial seed value for the pseudo-random number generation."), DefaultValue( 31192 ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
      public UInt32 Seed
      {
        // Uses the cardinal (unsigned) native accessors. With neither storage nor a handle it
        // returns 31192, the same value as the DefaultValue attribute. As a result, the designer
        // treats an unopened component's seed as default and does not serialize it.
        get
        {
          if( __VCL_TMP_Storage__ != null )
            return __VCL_TMP_Storage__.Seed.Get();
            
          if( Get_Own_Handle() != 0 )
            return Vcl.Native.Access.VCL_GetCardinalProperty( Get_VCL_Handle(), "Seed" );
            
          return 31192;
        }
        
        set
        {
          if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        
          if( __VCL_TMP_Storage__ != null )
            __VCL_TMP_Storage__.Seed.Set( value );
          else
            Vcl.Native.Access.VCL_SetCardinalProperty( Get_VCL_Handle(), "Seed", value );
        }
      }
    
      /// <summary>
      /// Drops the storage without replaying it, disposing it first if it implements IDisposable,
      /// then lets CommonGen clear its own storage.
      /// </summary>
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
    
      public override void MakeVCLInstance( bool FromAddRange )
      {
        // This is ignored while m_InUpdate is nonzero. Otherwise it reinitializes with Opened set
        // to false and, unless FromAddRange is set, discards any stored values afterwards.
        if( m_InUpdate == 0 )
        {
          _VCL_InitializeDefaults( false, false );
          if( !FromAddRange ) 
            VCL_DestroyIntStorge();
        }
      }
    
      /// <summary>
      /// The native library is loaded before OpenVcl runs, and CommonGen receives Opened set to
      /// true. OpenVcl's final flag is true in design mode or when no update is in progress.
      /// </summary>
      protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
      {
        Ixvotix.AudioLab.Native.TALRandomGen._LoagVCLLibrary_();
        
        if( !Opened )
          OpenVcl( "TALRandomGen", FormInitSection, ( m_FromDesignMode ) || ( m_InUpdate == 0 ) );
          
        base._VCL_InitializeDefaults( FormInitSection, true );
      }
    
      /// <summary>
      /// For an already-open native object, OpenVcl is skipped and root != null becomes
      /// FormInitSection. m_InUpdate is held raised during initialization. If initialization
      /// throws, the finally block disposes the base.
      /// </summary>
      public RandomGen( System.ComponentModel.IComponent root, bool FormInitSection, bool __unnamed002 ) : base ( root, FormInitSection, false )
      {
        bool Succeeded = false;
        try
        {
          ++m_InUpdate;
          _VCL_InitializeDefaults( root != null, true );
          --m_InUpdate;
          Succeeded = true;
        }
        finally
        {
          if( !Succeeded )
            base.Dispose( true );
        }
      }
      
      /// <summary>
      /// Same as above but OpenVcl is called. With m_InUpdate raised from 0, its final flag reduces
      /// to m_FromDesignMode.
      /// </summary>
      public RandomGen( System.ComponentModel.IComponent root, bool FormInitSection ) : base ( root, FormInitSection, false )
      {
        bool Succeeded = false;
        try
        {
          ++m_InUpdate;
          _VCL_InitializeDefaults( root != null, false );
          --m_InUpdate;
          Succeeded = true;
        }
        finally
        {
          if( !Succeeded )
            base.Dispose( true );
        }
      }
      
      /// <summary>
      /// Leaves m_InUpdate untouched and passes FormInitSection straight through. With no update
      /// pending, OpenVcl's final flag is therefore true.
      /// </summary>
      public RandomGen( bool FormInitSection ) : base ( FormInitSection )
      {
        bool Succeeded = false;
        try
        {
          _VCL_InitializeDefaults( FormInitSection, false );
          Succeeded = true;
        }
        finally
        {
          if( !Succeeded )
            base.Dispose( true );
        }
      }
      
      public RandomGen( System.ComponentModel.IContainer container ) : base ( container )
      {
        bool Succeeded = false;
        try
        {
          ++m_InUpdate;
          _VCL_InitializeDefaults( container != null, false );
          --m_InUpdate;
          Succeeded = true;
        }
        finally
        {
          if( !Succeeded )
            base.Dispose( true );
        }
      }
      
      public RandomGen( System.ComponentModel.IComponent root ) : base ( root )
      {
        bool Succeeded = false;
        try
        {
          ++m_InUpdate;
          _VCL_InitializeDefaults( root != null, false );
          --m_InUpdate;
          Succeeded = true;
        }
        finally
        {
          if( !Succeeded )
            base.Dispose( true );
        }
      }
      
      /// <summary>
      /// Passes 100 to CommonGen and initializes with Opened set to true, skipping OpenVcl. The
      /// parameterless constructor below differs only in opening the native object.
      /// </summary>
      public RandomGen( int handle ) : base ( 100 )
      {
        bool Succeeded = false;
        try
        {
          _VCL_InitializeDefaults( false, true );
          Succeeded = true;
        }
        finally
        {
          if( !Succeeded )
            base.Dispose( true );
        }
      }
      
      public RandomGen() : base ( 100 )
      {
        bool Succeeded = false;
        try
        {
          _VCL_InitializeDefaults( false, false );
          Succeeded = true;
        }
        finally
        {
          if( !Succeeded )
            base.Dispose( true );
        }
      }
      void Destroy()
      {
        // Returns if the object is already disposed. Otherwise only the temporary storage is
        // disposed here, and only when it implements IDisposable.
        if( m_IsDisposed )
          return;
          
        if( __VCL_TMP_Storage__ != null )
        {
          if( __VCL_TMP_Storage__ is System.IDisposable )
            ((System.IDisposable)__VCL_TMP_Storage__).Dispose();
        }
      }
    
      protected override void Dispose(bool Disposing)
      {
        // Destroy runs only on explicit disposal, with base.Dispose(true) in the finally block so
        // that CommonGen is disposed even if Destroy throws. The finalizer path goes straight to
        // the base.
        if( Disposing )
        {
          try
          {
            Destroy();
          }
          finally
          {
            base.Dispose( true );
          }
        }
        else
          base.Dispose( false );
      }
    }
}
