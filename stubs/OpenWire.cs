// Stand-in for the outside OpenWire library (OpenWire, OpenWire.Proxy): pins that know their owner
// and name, links read from ConnectionData, and data sent from a source pin to each linked sink.
// Only the members that the project calls, written from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace OpenWire
{
	/// <summary>The links a pin has, as the designer keeps them: "component.Pin" or
	/// "component.PinList.N", separated by ';'. An entry of a pin list starts with "N:", the index of
	/// its own pin.</summary>
	[TypeConverter(typeof(PinConnectionsConverter))]
	[Serializable]
	public class PinConnections
	{
		public readonly string[] Links;
		public PinConnections(string text)
		{
			Links = (text ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
		}
		public override string ToString() { return string.Join(";", Links); }
	}

	public class PinConnectionsConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return value is string s ? new PinConnections(s) : base.ConvertFrom(context, culture, value);
		}
	}
}

namespace OpenWire.Proxy
{
	public class Pin : IDisposable
	{
		static readonly List<Pin> registered = new List<Pin>();
		public object Owner { get; internal set; }
		public string Name { get; internal set; }
		public PinConnections ConnectionData { get; set; }
		internal PinList List;
		internal int Index;
		readonly List<Pin> links = new List<Pin>();
		bool resolved;

		protected Pin() { }
		protected Pin(object owner, string name, Pin copyFrom)
		{
			Owner = owner;
			Name = name;
			if (copyFrom != null)
				ConnectionData = copyFrom.ConnectionData;
		}

		public static void OWPinRegister(Pin pin)
		{
			lock (registered)
				if (pin != null && !registered.Contains(pin))
					registered.Add(pin);
		}

		public static void OWPinDeleted(Pin pin)
		{
			lock (registered)
				registered.Remove(pin);
		}

		public static bool IsRegistered(Pin pin)
		{
			lock (registered)
				return registered.Contains(pin);
		}

		/// <summary>The pins linked to this one; resolved once, when first needed, so that every
		/// component of the form has ended its init.</summary>
		internal IList<Pin> Links
		{
			get
			{
				lock (links)
				{
					if (!resolved)
						Resolve();
					return links.ToArray();
				}
			}
		}

		void Resolve()
		{
			resolved = true;
			PinConnections data = List != null ? List.ConnectionData : ConnectionData;
			if (data == null)
				return;
			foreach (string entry in data.Links)
			{
				string target = entry.Trim();
				int colon = target.IndexOf(':');
				if (colon >= 0)
				{
					if (List == null || target.Substring(0, colon) != Index.ToString(CultureInfo.InvariantCulture))
						continue;
					target = target.Substring(colon + 1);
				}
				else if (List != null)
					continue;
				Pin pin = Find(RootOf(List != null ? List.Owner : Owner), target);
				if (pin != null)
					links.Add(pin);
			}
		}

		internal static object RootOf(object owner)
		{
			if (owner is Vcl.VclComponent component)
				return component.Root;
			if (owner is Ixvotix.PlotLab.Scope scope)
				return scope.Root;
			return null;
		}

		static Pin Find(object root, string target)
		{
			string[] parts = target.Split('.');
			if (root == null || parts.Length < 2)
				return null;
			var field = root.GetType().GetField(parts[0], System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			object component = field?.GetValue(root);
			object pin = component?.GetType().GetProperty(parts[1])?.GetValue(component, null);
			if (pin is PinList list && parts.Length > 2)
				return list.Sink(int.Parse(parts[2], CultureInfo.InvariantCulture));
			return pin as Pin;
		}

		/// <summary>Hands data to each linked pin that takes it.</summary>
		public void Send(object data)
		{
			foreach (Pin pin in Links)
				if (pin is SinkPin sink)
					sink.Receive(data);
				else if (pin is StatePin state)
					state.Receive(data);
		}

		public void Dispose()
		{
			OWPinDeleted(this);
		}
	}

	public class SinkPin : Pin
	{
		/// <summary>Set by a stand-in that owns this pin and takes its data itself.</summary>
		internal Action<object> Received;
		public SinkPin() { }
		public SinkPin(object owner, string name) : base(owner, name, null) { }
		public SinkPin(object owner, string name, SinkPin copyFrom) : base(owner, name, copyFrom) { }

		internal void Receive(object data)
		{
			if (Received != null)
				Received(data);
			else if (Owner is Vcl.VclComponent component && component.Get_Own_Handle() != 0)
				Vcl.Native.Engine.Get(component.Get_Own_Handle())?.Receive(List != null ? List.Name : Name, Index, data);
		}
	}

	public class SourcePin : Pin
	{
		public SourcePin() { }
		public SourcePin(object owner, string name) : base(owner, name, null) { }
		public SourcePin(object owner, string name, SourcePin copyFrom) : base(owner, name, copyFrom) { }
	}

	public class StatePin : Pin
	{
		public StatePin() { }
		public StatePin(object owner, string name) : base(owner, name, null) { }
		public StatePin(object owner, string name, StatePin copyFrom) : base(owner, name, copyFrom) { }

		internal void Receive(object data)
		{
			if (Owner is Vcl.VclComponent component && component.Get_Own_Handle() != 0)
				Vcl.Native.Engine.Get(component.Get_Own_Handle())?.Receive(Name, Index, data);
		}
	}

	/// <summary>A list of pins; the one at an index is made when first asked for.</summary>
	public class PinList : Pin
	{
		readonly List<Pin> pins = new List<Pin>();
		public PinList() { }
		public PinList(object owner, string name) : base(owner, name, null) { }
		public PinList(object owner, string name, PinList copyFrom) : base(owner, name, copyFrom) { }

		public int Count { get { lock (pins) return pins.Count; } }
		public Pin this[int index] { get { lock (pins) return index < pins.Count ? pins[index] : null; } }

		public SinkPin Sink(int index) { return (SinkPin)Get(index, () => new SinkPin()); }
		public SourcePin Source(int index) { return (SourcePin)Get(index, () => new SourcePin()); }

		Pin Get(int index, Func<Pin> make)
		{
			lock (pins)
			{
				while (pins.Count <= index)
				{
					Pin pin = make();
					pin.Owner = Owner;
					pin.Name = Name + "." + pins.Count;
					pin.List = this;
					pin.Index = pins.Count;
					pins.Add(pin);
				}
				return pins[index];
			}
		}
	}

	public class PinListOwner : PinList
	{
		public PinListOwner(object owner, string name) : base(owner, name) { }
		public PinListOwner(object owner, string name, PinListOwner copyFrom) : base(owner, name, copyFrom) { }
	}
}
