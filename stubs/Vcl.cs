// Stand-in for the outside Vcl library: the bases of the project's components, properties and
// collections. A component opens its native object (an engine stand-in object, see Engine.cs) by
// class name; values set before it exists are kept by the project's own storage and replayed on
// open. Only the members that the project calls, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Vcl
{
	/// <summary>A native object's handle: compared with 0 or IntPtr.Zero and passed on as an int.</summary>
	public struct VclHandle
	{
		readonly int value;
		public VclHandle(int value) { this.value = value; }
		public static implicit operator int(VclHandle h) { return h.value; }
		public static implicit operator IntPtr(VclHandle h) { return (IntPtr)h.value; }
		public static bool operator ==(VclHandle a, int b) { return a.value == b; }
		public static bool operator !=(VclHandle a, int b) { return a.value != b; }
		public static bool operator ==(VclHandle a, IntPtr b) { return (IntPtr)a.value == b; }
		public static bool operator !=(VclHandle a, IntPtr b) { return (IntPtr)a.value != b; }
		public override bool Equals(object obj) { return obj is VclHandle h && h.value == value; }
		public override int GetHashCode() { return value; }
		public override string ToString() { return value.ToString(); }
	}

	/// <summary>One kept value and whether it was set.</summary>
	public struct VclTmpStorage<T>
	{
		bool assigned;
		T value;
		public bool IsAssigned() { return assigned; }
		public T Get() { return value; }
		public void Set(T v) { value = v; assigned = true; }
	}

	public interface IVclContainer
	{
		bool Get_Has_Storage();
		VclHandle Get_Own_Handle();
		void Add_VCL_Child(object child);
	}

	/// <summary>What a container asks of the properties and collections it holds.</summary>
	internal interface IVclChild
	{
		void VCL_PopulateStorage(bool InvalidateHandle);
		void VCL_PopulateFromStorage();
	}

	/// <summary>The children of a container, kept so that opening the container replays theirs.</summary>
	internal class VclChildren
	{
		readonly List<object> list = new List<object>();
		public void Add(object child) { if (child != null && !list.Contains(child)) list.Add(child); }
		public void Remove(object child) { list.Remove(child); }
		public void PopulateStorage(bool invalidate) { foreach (object c in list.ToArray()) (c as IVclChild)?.VCL_PopulateStorage(invalidate); }
		public void PopulateFromStorage() { foreach (object c in list.ToArray()) (c as IVclChild)?.VCL_PopulateFromStorage(); }
	}

	[Serializable]
	public class VclBinaryData
	{
		public object Owner;
		public void SetOwner(object owner) { Owner = owner; }
	}

	public class VclComponent : Component, IVclContainer, ISupportInitialize
	{
		protected int m_InUpdate;
		protected bool m_IsDisposed;
		protected bool m_FromDesignMode;
		protected VclBinaryData fBinaryData;
		internal readonly object Root;
		readonly VclChildren children = new VclChildren();
		string className;
		bool deferred;
		int handle;

		public VclComponent() { }
		public VclComponent(int dummy) { }
		public VclComponent(bool FormInitSection) { }
		public VclComponent(IntPtr handle) { this.handle = (int)handle; }
		public VclComponent(IComponent root) { Root = root; }
		public VclComponent(IComponent root, bool FormInitSection, bool Opened) { Root = root; }
		public VclComponent(IContainer container) { if (container != null) container.Add(this); }

		public VclHandle Get_Own_Handle() { return new VclHandle(handle); }
		public VclHandle Get_VCL_Handle() { return new VclHandle(handle); }
		public virtual bool Get_Has_Storage() { return false; }
		public void Add_VCL_Child(object child) { children.Add(child); }
		public void Remove_VCL_Child(object child) { children.Remove(child); }

		public virtual VclBinaryData InternalData { get { return fBinaryData; } set { fBinaryData = value; } }

		/// <summary>Opens the native object of the class; on a form it waits for EndInit, which
		/// replays the values kept meanwhile.</summary>
		protected void OpenVcl(string vclClassName, bool FormInitSection, bool CreateNow)
		{
			className = vclClassName;
			if (handle != 0)
				return;
			if (FormInitSection && !CreateNow)
			{
				deferred = true;
				return;
			}
			handle = Native.Engine.Open(className, this);
		}

		protected void OpenVcl(string vclClassName, bool FormInitSection)
		{
			OpenVcl(vclClassName, FormInitSection, !FormInitSection);
		}

		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened) { }
		protected void _VCL_InitializeDefaults(bool FormInitSection) { }

		public virtual void MakeVCLInstance(bool FromAddRange) { }
		public virtual void VCL_DestroyIntStorge() { }
		public virtual void VCL_PopulateStorage(bool InvalidateHandle) { children.PopulateStorage(InvalidateHandle); }
		public virtual void VCL_PopulateFromStorage() { children.PopulateFromStorage(); }
		public virtual void _VCL_RegisterPins() { }
		public virtual void _VCL_UnRegisterPins() { }

		public void BeginInit() { m_InUpdate++; }

		/// <summary>Opens a waiting native object, replays what was kept, and tells it that it is loaded.</summary>
		public void EndInit()
		{
			m_InUpdate--;
			if (deferred)
			{
				deferred = false;
				handle = Native.Engine.Open(className, this);
				VCL_PopulateFromStorage();
			}
			if (handle != 0)
				Native.Engine.Get(handle)?.Loaded();
		}

		protected override void Dispose(bool disposing)
		{
			if (!m_IsDisposed)
			{
				m_IsDisposed = true;
				if (disposing)
					_VCL_UnRegisterPins();
				Native.Engine.Close(handle);
				handle = 0;
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>A sub-object of a container: its native object is the container's object of that name.</summary>
	public class VclProperty : IVclContainer, IVclChild, IDisposable
	{
		protected bool m_IsDisposed;
		protected VclBinaryData fBinaryData;
		readonly IVclContainer container;
		readonly string propertyName;
		readonly int handle;
		readonly VclChildren children = new VclChildren();

		public VclProperty() { }
		public VclProperty(int handle) { this.handle = handle; }
		public VclProperty(IVclContainer container) : this(container, (string)null) { }
		public VclProperty(IVclContainer container, int handle) { this.container = container; this.handle = handle; container?.Add_VCL_Child(this); }
		public VclProperty(IVclContainer container, int handle, VclProperty other) : this(container, handle) { }
		public VclProperty(IVclContainer container, string property_name)
		{
			this.container = container;
			propertyName = property_name;
			container?.Add_VCL_Child(this);
		}
		public VclProperty(IVclContainer container, string property_name, VclProperty other) : this(container, property_name) { }

		public VclHandle Get_Own_Handle()
		{
			if (handle != 0 || container == null)
				return new VclHandle(handle);
			int owner = container.Get_Own_Handle();
			return new VclHandle(owner == 0 || propertyName == null ? owner : Native.Engine.Sub(owner, propertyName));
		}
		public VclHandle Get_VCL_Handle() { return Get_Own_Handle(); }
		public virtual bool Get_Has_Storage() { return false; }
		public void Add_VCL_Child(object child) { children.Add(child); }
		public void Remove_VCL_Child(object child) { children.Remove(child); }

		public virtual VclBinaryData InternalData { get { return fBinaryData; } set { fBinaryData = value; } }

		public virtual void VCL_DestroyIntStorge() { }
		public virtual void VCL_PopulateStorage(bool InvalidateHandle) { children.PopulateStorage(InvalidateHandle); }
		public virtual void VCL_PopulateFromStorage() { children.PopulateFromStorage(); }
		public virtual void _VCL_RegisterPins() { }
		public virtual void _VCL_UnRegisterPins() { }

		protected virtual void Dispose(bool disposing)
		{
			m_IsDisposed = true;
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>An item of a collection: made with the collection as its container, it gets a
	/// native item of its own when the collection's object exists, else when it opens.</summary>
	public class VclCollectionItem : IVclContainer, IVclChild, IDisposable
	{
		protected bool m_IsDisposed;
		protected VclBinaryData fBinaryData;
		int handle;
		readonly VclChildren children = new VclChildren();

		public VclCollectionItem() { }
		public VclCollectionItem(int handle) { this.handle = handle; }
		public VclCollectionItem(IVclContainer container) : this(container, (string)null) { }
		public VclCollectionItem(IVclContainer container, int handle) { this.handle = handle; }
		public VclCollectionItem(IVclContainer container, int handle, VclCollectionItem other) : this(container, handle) { }
		public VclCollectionItem(IVclContainer container, string property_name)
		{
			if (container != null && container.Get_Own_Handle() != 0)
				handle = Native.Engine.NewItem(container.Get_Own_Handle());
		}
		public VclCollectionItem(IVclContainer container, string property_name, VclCollectionItem other) : this(container, property_name) { }

		internal void Bind(int itemHandle) { handle = itemHandle; }

		public VclHandle Get_Own_Handle() { return new VclHandle(handle); }
		public VclHandle Get_VCL_Handle() { return new VclHandle(handle); }
		public virtual bool Get_Has_Storage() { return false; }
		public void Add_VCL_Child(object child) { children.Add(child); }
		public void Remove_VCL_Child(object child) { children.Remove(child); }

		public virtual VclBinaryData InternalData { get { return fBinaryData; } set { fBinaryData = value; } }

		public virtual void VCLUpdate() { }
		public virtual void VCL_DestroyIntStorge() { }
		public virtual void VCL_PopulateStorage(bool InvalidateHandle) { children.PopulateStorage(InvalidateHandle); }
		public virtual void VCL_PopulateFromStorage() { children.PopulateFromStorage(); }
		public virtual void _VCL_RegisterPins() { }
		public virtual void _VCL_UnRegisterPins() { }

		protected virtual void Dispose(bool disposing)
		{
			m_IsDisposed = true;
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>A collection property: each item it adds is made by the derived class's
	/// CreateInstance with this collection as its container, so it has a native item of its own.</summary>
	public class VclCollectionProperty<T> : VclProperty where T : VclCollectionItem
	{
		readonly List<T> items = new List<T>();

		public VclCollectionProperty() { }
		public VclCollectionProperty(int handle) : base(handle) { }
		public VclCollectionProperty(IVclContainer container) : base(container) { }
		public VclCollectionProperty(IVclContainer container, int handle) : base(container, handle) { }
		public VclCollectionProperty(IVclContainer container, int handle, VclCollectionProperty<T> other) : base(container, handle) { CopyFrom(other); }
		public VclCollectionProperty(IVclContainer container, string property_name) : base(container, property_name) { }
		public VclCollectionProperty(IVclContainer container, string property_name, VclCollectionProperty<T> other) : base(container, property_name) { CopyFrom(other); }

		void CopyFrom(VclCollectionProperty<T> other)
		{
			if (other != null)
				foreach (T item in other.items.ToArray())
					Add(item);
		}

		/// <summary>Holds its items' values itself while it has no native object.</summary>
		public override bool Get_Has_Storage() { return Get_Own_Handle() == 0; }

		protected virtual T CreateInstance(IVclContainer container, string property_name, T other) { return null; }
		protected virtual T CreateInstance(int CollectionItem) { return null; }
		protected virtual T CreateInstance() { return null; }

		protected IList List { get { return items; } }
		public int Count { get { return items.Count; } }

		protected T GetItem(int index) { return items[index]; }

		/// <summary>Puts a copy of value at index, in place of the item there.</summary>
		protected void SetItem(int index, T value)
		{
			Make(value, index);
			Remove(index + 1);
		}

		T Make(T value, int index)
		{
			T item = CreateInstance(this, null, value);
			int owner = Get_Own_Handle();
			if (owner != 0 && item.Get_Own_Handle() != 0)
				Native.Engine.MoveItem(owner, Native.Engine.Get(owner).Items.Count - 1, index);
			items.Insert(index, item);
			return item;
		}

		protected T IntAdd() { return Make(null, items.Count); }
		protected T Add() { return IntAdd(); }
		protected void Add(T value) { Make(value, items.Count); }
		public virtual void Add(int count) { for (int i = 0; i < count; i++) IntAdd(); }
		protected void AddRange(T[] value) { foreach (T v in value) Add(v); }
		protected void Insert(int index, T value) { Make(value, index); }

		protected void Remove(int index)
		{
			int owner = Get_Own_Handle();
			if (owner != 0 && items[index].Get_Own_Handle() != 0)
				Native.Engine.RemoveItem(owner, index);
			items[index].Dispose();
			items.RemoveAt(index);
		}
		protected void Remove(T value) { int i = items.IndexOf(value); if (i >= 0) Remove(i); }

		/// <summary>Gives each item kept without a native object one, then replays its values.</summary>
		public override void VCL_PopulateFromStorage()
		{
			int owner = Get_Own_Handle();
			if (owner != 0)
				foreach (T item in items)
				{
					if (item.Get_Own_Handle() == 0)
						item.Bind(Native.Engine.NewItem(owner));
					item.VCL_PopulateFromStorage();
				}
			base.VCL_PopulateFromStorage();
		}

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			foreach (T item in items)
				item.VCL_PopulateStorage(InvalidateHandle);
			base.VCL_PopulateStorage(InvalidateHandle);
		}
	}

	/// <summary>A native string list, handed to the engine by its handle.</summary>
	public class Strings
	{
		readonly int handle = Native.Engine.Open("TStrings", null);
		public VclHandle Get_VCL_Handle() { return new VclHandle(handle); }
	}

	public enum PumpType { Cycle }
	public enum FontPitch { Default }
	public enum PenMode { Copy }
	public enum PenStyle { Solid }
	public enum BrushStyle { Solid }

	public class VclFont
	{
		public VclFont(Color color, string name, int charset, FontPitch pitch, bool orientation, int size, uint style) { }
	}

	public class VclPen
	{
		public VclPen(Color color, PenMode mode, PenStyle style, int width) { }
	}

	public class VclBrush
	{
		public VclBrush(Color color, BrushStyle style) { }
	}

	/// <summary>Design-time pieces: their host, the forms designer, is not here.</summary>
	public class VCLCopmonentConverter : ExpandableObjectConverter { }

	public class VCLCustomCollectionEditor<TCollection, TItem> : System.ComponentModel.Design.CollectionEditor
	{
		public VCLCustomCollectionEditor(Type type) : base(type) { }
	}

	public class VclComponentDesigner : System.ComponentModel.Design.ComponentDesigner { }

	public class VclControlDesigner : System.Windows.Forms.Design.ControlDesigner { }

	public class VclPropertyEditor : System.Drawing.Design.UITypeEditor
	{
		protected virtual void Dispose(bool disposing) { }
	}
}
