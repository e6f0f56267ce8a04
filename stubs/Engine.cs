// Stand-in for the native engine behind Vcl.Native.Access and the module class's entry points (the
// engine itself, its devices and codecs are not in the tree and are not rebuilt). A native object is
// made per class name; it keeps its properties by name, its sub-objects and items, and its event
// hooks. Engine entry points reach the object's method of that name; a method it has no work for
// keeps its state (Start makes it active, Stop inactive, and so on). Real work only for the demo's
// chain: see EngineAudio.cs.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Vcl.Native
{
	public class NativeObject
	{
		public string ClassName;
		public object Owner;
		public int Handle;
		public readonly Dictionary<string, object> Properties = new Dictionary<string, object>();
		public readonly Dictionary<string, int> SubObjects = new Dictionary<string, int>();
		public readonly List<int> Items = new List<int>();
		public readonly Dictionary<string, IntPtr> Events = new Dictionary<string, IntPtr>();

		public bool Active { get { return GetBool("Active"); } set { Set("Active", value ? 1 : 0); } }
		public bool Paused { get { return GetBool("Paused"); } set { Set("Paused", value ? 1 : 0); } }

		public bool GetBool(string name) { return Get(name, 0) != 0; }

		public T Get<T>(string name, T fallback)
		{
			object v;
			lock (Properties)
				if (!Properties.TryGetValue(name, out v))
					return fallback;
			return (T)Convert.ChangeType(v, typeof(T));
		}

		public void Set(string name, object value)
		{
			lock (Properties)
				Properties[name] = value;
		}

		/// <summary>The form has ended its init and every value is replayed.</summary>
		public virtual void Loaded() { }

		/// <summary>Data reaching the sink pin of that name (and index, in a pin list).</summary>
		public virtual void Receive(string pin, int index, object data) { }

		/// <summary>An engine entry point of this object. The plain work of the common ones is here;
		/// the result of one that only reads is the property of that name.</summary>
		public virtual object Call(string method, object[] args)
		{
			switch (method)
			{
				case "Start": case "Open": Active = true; Paused = false; return null;
				case "Stop": case "Close": Active = false; return null;
				case "Pause": Paused = true; return null;
				case "Resume": Paused = false; return null;
			}
			string name = method.StartsWith("GetVC_") ? method.Substring(6) : method.StartsWith("Get_") ? method.Substring(4) : method.StartsWith("Get") ? method.Substring(3) : null;
			if (name != null && args.Length == 0)
				lock (Properties)
					return Properties.TryGetValue(name, out object v) ? v : null;
			string set = method.StartsWith("Set_") ? method.Substring(4) : method.StartsWith("Set") ? method.Substring(3) : null;
			if (set != null && args.Length == 1)
				Set(set, args[0]);
			return null;
		}

		/// <summary>Raises a hooked event: the hook holds the dispatcher, whose Delegate gets the arguments.</summary>
		public void Fire(string eventName, params object[] args)
		{
			IntPtr hook;
			object target;
			lock (Events)
			{
				if (!Events.TryGetValue(eventName, out hook) || hook == IntPtr.Zero)
					return;
				// Read while hooked: once unhooked, the dispatcher may be freed.
				target = GCHandle.FromIntPtr((IntPtr)Marshal.ReadInt32(hook)).Target;
			}
			target.GetType().GetMethod("Delegate").Invoke(target, args);
		}

		/// <summary>Sends data out of the owner's source pin of that name (and index, in a pin list).</summary>
		public void Send(string pinName, int index, object data)
		{
			object pin = Owner?.GetType().GetProperty(pinName)?.GetValue(Owner, null);
			if (pin is OpenWire.Proxy.PinList list)
				pin = list.Source(index);
			(pin as OpenWire.Proxy.Pin)?.Send(data);
		}
	}

	public static class Engine
	{
		static readonly Dictionary<int, NativeObject> objects = new Dictionary<int, NativeObject>();
		static readonly Dictionary<string, Func<NativeObject>> kinds = new Dictionary<string, Func<NativeObject>>
		{
			{ "TALWavePlayer", () => new WavePlayerObject() },
			{ "TALAudioOut", () => new AudioOutObject() },
			{ "TALVUMeter", () => new MeterObject(false) },
			{ "TALPPMMeter", () => new MeterObject(true) },
		};
		static int next = 1;

		public static int Open(string className, object owner)
		{
			Func<NativeObject> make;
			NativeObject o = kinds.TryGetValue(className ?? "", out make) ? make() : new NativeObject();
			o.ClassName = className;
			o.Owner = owner;
			lock (objects)
			{
				o.Handle = next++;
				objects[o.Handle] = o;
			}
			return o.Handle;
		}

		public static NativeObject Get(int handle)
		{
			lock (objects)
				return objects.TryGetValue(handle, out NativeObject o) ? o : null;
		}

		public static void Close(int handle)
		{
			NativeObject o = Get(handle);
			if (o == null)
				return;
			o.Call("Stop", new object[0]);
			lock (objects)
				objects.Remove(handle);
			foreach (int sub in o.SubObjects.Values)
				Close(sub);
			foreach (int item in o.Items.ToArray())
				Close(item);
		}

		/// <summary>The sub-object of that name, made when first asked for.</summary>
		public static int Sub(int handle, string name)
		{
			NativeObject o = Get(handle);
			if (o == null)
				return 0;
			lock (o.SubObjects)
			{
				if (!o.SubObjects.TryGetValue(name, out int sub))
					o.SubObjects[name] = sub = Open(o.ClassName + "." + name, null);
				return sub;
			}
		}

		public static int NewItem(int collection)
		{
			NativeObject o = Get(collection);
			if (o == null)
				return 0;
			int item = Open(o.ClassName + ".Item", null);
			lock (o.Items)
				o.Items.Add(item);
			return item;
		}

		public static void RemoveItem(int collection, int index)
		{
			NativeObject o = Get(collection);
			int item;
			lock (o.Items)
			{
				item = o.Items[index];
				o.Items.RemoveAt(index);
			}
			Close(item);
		}

		public static void MoveItem(int collection, int from, int to)
		{
			NativeObject o = Get(collection);
			lock (o.Items)
			{
				int item = o.Items[from];
				o.Items.RemoveAt(from);
				o.Items.Insert(to, item);
			}
		}

		/// <summary>An engine entry point on the object of that handle.</summary>
		public static object Call(int handle, string method, params object[] args)
		{
			NativeObject o = Get(handle);
			return o == null ? null : o.Call(method, args);
		}

		public static T Call<T>(int handle, string method, params object[] args)
		{
			object r = Call(handle, method, args);
			if (r == null)
				return default(T);
			return typeof(T).IsEnum ? (T)Enum.ToObject(typeof(T), r) : (T)Convert.ChangeType(r, typeof(T));
		}
	}

	/// <summary>The properties of native objects by name, and their event hooks.</summary>
	public static class Access
	{
		/// <summary>The stand-in makes a native object by its class name alone, so it keeps no map of names.</summary>
		public static void RegisterVclName(string vclClassName, string netTypeName) { }

		static T Get<T>(int handle, string name) { NativeObject o = Engine.Get(handle); return o == null ? default(T) : o.Get(name, default(T)); }
		static void Set(int handle, string name, object value) { Engine.Get(handle)?.Set(name, value); }

		public static int VCL_GetIntegerProperty(int handle, string name) { return Get<int>(handle, name); }
		public static void VCL_SetIntegerProperty(int handle, string name, int value) { Set(handle, name, value); }
		public static uint VCL_GetCardinalProperty(int handle, string name) { return Get<uint>(handle, name); }
		public static void VCL_SetCardinalProperty(int handle, string name, uint value) { Set(handle, name, value); }
		public static double VCL_GetDoubleProperty(int handle, string name) { return Get<double>(handle, name); }
		public static void VCL_SetDoubleProperty(int handle, string name, double value) { Set(handle, name, value); }
		public static float VCL_GetFloatProperty(int handle, string name) { return Get<float>(handle, name); }
		public static void VCL_SetFloatProperty(int handle, string name, float value) { Set(handle, name, value); }
		public static string VCL_GetStringProperty(int handle, string name) { return Get<string>(handle, name) ?? ""; }
		public static void VCL_SetStringProperty(int handle, string name, string value) { Set(handle, name, value); }

		/// <summary>Hooks (or, with a zero code, unhooks) the object's event to a dispatcher.</summary>
		public static void VCL_SetMethodProperty(int handle, string eventName, IntPtr code, IntPtr data)
		{
			NativeObject o = Engine.Get(handle);
			if (o == null)
				return;
			lock (o.Events)
				if (code == IntPtr.Zero)
					o.Events.Remove(eventName);
				else
					o.Events[eventName] = code;
		}

		public static void VCL_SetMethodProperty(int handle, string eventName, int code, int data)
		{
			VCL_SetMethodProperty(handle, eventName, (IntPtr)code, (IntPtr)data);
		}
	}
}
