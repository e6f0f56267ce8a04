/*
 * Typed collection of QueuedInputItem objects built on VclCollectionProperty. The three
 * CreateInstance overrides tell the base how to construct an item, and the public members pass
 * straight through to base-class operations, adding only the item type. A QueuedSwitch holds one
 * of these as its InputChannels property, and design-time editing goes through
 * QueuedInputsCollectionEditor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Collections.Generic;
using Vcl;

using Ixvotix;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// The Editor attribute makes design-time editing of this collection open
    /// QueuedInputsCollectionEditor instead of the default UI type editor.
    /// </summary>
    [Editor(typeof(QueuedInputsCollectionEditor), typeof(UITypeEditor))]
    public class QueuedInputs : VclCollectionProperty<QueuedInputItem>
    {
      /// <summary>
      /// These are factory overloads for building items. This one binds the new item to a container
      /// under a property name and passes another item along as its source. The two below build an
      /// item from an integer or with no arguments.
      /// </summary>
      protected override QueuedInputItem CreateInstance( IVclContainer container, String property_name, QueuedInputItem other )
      {
        return new QueuedInputItem( container, property_name, other );
      }
    
      protected override QueuedInputItem CreateInstance( int CollectionItem )
      {
        return new QueuedInputItem( CollectionItem );
      }
    
      protected override QueuedInputItem CreateInstance()
      {
        return new QueuedInputItem();
      }
    
      /// <summary>
      /// The indexer reads and writes through the base's GetItem and SetItem, and this class adds
      /// no bounds check of its own.
      /// </summary>
      public QueuedInputItem this[ int index ]
      {
        get
        {
          return GetItem( index );
        }
        set
        {
          SetItem( index, value );
        }
      }
    
      internal QueuedInputItem IntAdd()
      {
        return base.IntAdd();
      }
    
      public void Insert( int index, QueuedInputItem value )
      {
        base.Insert( index, value );
      }
    
      public void Add( QueuedInputItem value )
      {
        base.Add( value );
      }
    
      public QueuedInputItem Add()
      {
        return base.Add();
      }
    
      public override void Add( int count )
      {
        base.Add( count );
      }
    
      public void AddRange( QueuedInputItem[] value )
      {
        base.AddRange( value ); 
      }
    
      public void Remove( int index )
      {
        base.Remove( index );
      }
    
      public void Remove( QueuedInputItem value )
      {
        base.Remove( value );
      }
    
      public int IndexOf( QueuedInputItem value )
      {
        return List.IndexOf( value );
      }
    
      public override void VCL_DestroyIntStorge()
      {
        base.VCL_DestroyIntStorge();
      }
    
      public QueuedInputs( int handle ) : base ( handle ) {}
      public QueuedInputs( IVclContainer container, int handle, QueuedInputs other) : base ( container, handle, other ) {}
      public QueuedInputs( IVclContainer container, int handle) : base ( container, handle ) {}
      public QueuedInputs( IVclContainer container, String property_name, QueuedInputs other) : base ( container, property_name, other ) {}
      public QueuedInputs( IVclContainer container, String property_name) : base ( container, property_name ) {}
      public QueuedInputs( IVclContainer container) : base ( container ) {}
      public QueuedInputs() : base () {}
    }
}
