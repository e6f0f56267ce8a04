// Stand-in for the outside Ixvotix.PlotLab library: a Scope control that plots the values reaching
// its input pins, and the plain property classes the demo's designer code sets. Only the members the
// project uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
	/// <summary>Plots, for each channel, the last SizeLimit values reaching its input pin.</summary>
	public class Scope : Control, ISupportInitialize
	{
		internal readonly object Root;
		OpenWire.Proxy.PinList inputPins;
		uint refreshInterval = 100;
		System.Windows.Forms.Timer timer;
		bool initialized;

		public Scope(IComponent root)
		{
			Root = root;
			Channels = new ScopeChannels();
			InputPins = null;
			DoubleBuffered = true;
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public ScopeChannels Channels { get; }
		public ScopeDataView DataView { get; set; } = new ScopeDataView();
		public DisplayHighlighting Highlighting { get; set; } = new DisplayHighlighting();
		public ScopeLegendView Legend { get; set; } = new ScopeLegendView();
		public uint SizeLimit { get; set; } = 200;
		public DisplayTitle Title { get; set; } = new DisplayTitle();
		public DisplayToolBar ToolBar { get; set; } = new DisplayToolBar();
		public DisplayTrails Trails { get; set; } = new DisplayTrails();
		public ScopeXAxis XAxis { get; set; } = new ScopeXAxis();
		public ScopeYAxis YAxis { get; set; } = new ScopeYAxis();
		public DisplayZoom Zooming { get; set; } = new DisplayZoom();

		public OpenWire.Proxy.PinList InputPins
		{
			get { return inputPins; }
			set
			{
				if (inputPins != null)
					OpenWire.Proxy.Pin.OWPinDeleted(inputPins);
				inputPins = new OpenWire.Proxy.PinList(this, "InputPins", value);
				OpenWire.Proxy.Pin.OWPinRegister(inputPins);
				if (initialized)
					ConnectInputs();
			}
		}

		public uint RefreshInterval
		{
			get { return refreshInterval; }
			set
			{
				refreshInterval = value;
				if (timer != null)
					timer.Interval = TimerInterval();
			}
		}

		int TimerInterval()
		{
			return (int)Math.Max(1u, Math.Min(refreshInterval, (uint)int.MaxValue));
		}

		public void BeginInit() { }

		public void EndInit()
		{
			initialized = true;
			ConnectInputs();
			if (timer == null)
			{
				timer = new System.Windows.Forms.Timer();
				timer.Tick += (sender, e) => Invalidate();
			}
			timer.Interval = TimerInterval();
			timer.Start();
		}

		/// <summary>Channel i takes the values reaching input pin i; they may come on any thread.</summary>
		void ConnectInputs()
		{
			for (int i = 0; i < Channels.Count; i++)
			{
				ScopeChannel channel = Channels[i];
				InputPins.Sink(i).Received = value =>
				{
					if (value is IConvertible)
						channel.Add(Convert.ToDouble(value, CultureInfo.InvariantCulture), SizeLimit);
				};
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(BackColor);
			Rectangle area = ClientRectangle;
			string title = Title != null ? Title.Text : null;
			if (!string.IsNullOrEmpty(title))
			{
				SizeF size = g.MeasureString(title, Font);
				using (var ink = new SolidBrush(BackColor.GetBrightness() < 0.5f ? Color.White : Color.Black))
					g.DrawString(title, Font, ink, (area.Width - size.Width) / 2, 2);
				int top = (int)size.Height + 4;
				area = new Rectangle(area.X, area.Y + top, area.Width, area.Height - top);
			}

			var data = new double[Channels.Count][];
			double min = double.MaxValue, max = double.MinValue;
			for (int i = 0; i < data.Length; i++)
			{
				data[i] = Channels[i].Data;
				foreach (double v in data[i])
				{
					min = Math.Min(min, v);
					max = Math.Max(max, v);
				}
			}
			if (!(max > min))
			{
				min = 0;
				max = 1;
			}

			float step = (area.Width - 1) / (float)(SizeLimit > 1 ? SizeLimit - 1 : 1);
			for (int i = 0; i < data.Length; i++)
			{
				if (data[i].Length < 2)
					continue;
				var points = new PointF[data[i].Length];
				for (int j = 0; j < points.Length; j++)
					points[j] = new PointF(area.Left + j * step, area.Bottom - 1 - (float)((data[i][j] - min) / (max - min) * (area.Height - 1)));
				using (var pen = new Pen(Channels[i].Color, Math.Max(1, Channels[i].Width)))
					g.DrawLines(pen, points);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && timer != null)
			{
				timer.Stop();
				timer.Dispose();
				timer = null;
			}
			base.Dispose(disposing);
		}
	}

	public class ScopeChannels : IEnumerable<ScopeChannel>
	{
		readonly List<ScopeChannel> channels = new List<ScopeChannel>();
		public ScopeChannels() { }
		public void AddRange(ScopeChannel[] items) { channels.AddRange(items); }
		public int Count { get { return channels.Count; } }
		public ScopeChannel this[int index] { get { return channels[index]; } }
		public IEnumerator<ScopeChannel> GetEnumerator() { return channels.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return channels.GetEnumerator(); }
	}

	public class ScopeChannel
	{
		readonly List<double> values = new List<double>();
		public Color Color { get; set; }
		public string Name { get; set; }
		public ScopePoints Points { get; set; } = new ScopePoints();
		public int Width { get; set; } = 1;

		/// <summary>A copy of the values held, oldest first.</summary>
		public double[] Data { get { lock (values) return values.ToArray(); } }

		/// <summary>Adds a value, keeping only the last <paramref name="limit"/> ones.</summary>
		internal void Add(double value, uint limit)
		{
			if (double.IsNaN(value) || double.IsInfinity(value))
				return;
			lock (values)
			{
				values.Add(value);
				int keep = (int)Math.Max(1u, Math.Min(limit, (uint)int.MaxValue));
				if (values.Count > keep)
					values.RemoveRange(0, values.Count - keep);
			}
		}
	}

	public class ScopePoints
	{
		public Vcl.VclBrush Brush { get; set; }
		public Vcl.VclBinaryData InternalData { get; set; }
		public Vcl.VclPen Pen { get; set; }
		public uint Size { get; set; }
	}

	public class ScopeDataView
	{
		public Color GridColor { get; set; }
		public Color ZeroGridColor { get; set; }
	}

	public class DisplayHighlighting
	{
		public ChannelItemHighlighting Channels { get; set; }
		public DisplayItemHighlighting CursorLinks { get; set; }
		public DisplayItemHighlighting Cursors { get; set; }
		public DisplayItemHighlighting Markers { get; set; }
		public ChannelMouseHitPoint MouseHitPoint { get; set; }
	}

	public class ChannelItemHighlighting
	{
		public Color Color { get; set; }
		public bool HiglightFromMouse { get; set; }
	}

	public class DisplayItemHighlighting
	{
		public Color Color { get; set; }
	}

	public class ChannelMouseHitPoint
	{
		public Color Color { get; set; }
		public MeasurementLabel PointLabel { get; set; }
	}

	public class MeasurementLabel
	{
		public Vcl.VclFont Font { get; set; }
		public string Text { get; set; }
	}

	public class ScopeLegendView
	{
		public LegendGroup Channels { get; set; }
		public LegendGroup CursorLinks { get; set; }
		public LegendGroup Cursors { get; set; }
		public LegendGroup MarkerGroups { get; set; }
		public Vcl.VclFont Font { get; set; }
		public Color MouseDownBorderColor { get; set; }
		public Color MouseDownButtonColor { get; set; }
		public Color MouseOverBorderColor { get; set; }
		public Color MouseOverButtonColor { get; set; }
		public DisplayViewSize ViewSize { get; set; }
	}

	public class LegendGroup
	{
		public DisplayLabel Caption { get; set; }
	}

	public class DisplayLabel
	{
		public Vcl.VclFont Font { get; set; }
		public string Text { get; set; }
	}

	public class DisplayViewSize
	{
		public uint Size { get; set; }
	}

	public class DisplayTitle
	{
		public Vcl.VclFont Font { get; set; }
		public string Text { get; set; }
		public DisplayViewSize ViewSize { get; set; }
	}

	public class DisplayToolBar
	{
		public Color BorderColor { get; set; }
		public Color ButtonColor { get; set; }
		public Color DisabledColor { get; set; }
		public Color GlyphColor { get; set; }
		public Color MouseDownBorderColor { get; set; }
		public Color MouseDownButtonColor { get; set; }
		public Color MouseOverBorderColor { get; set; }
		public Color MouseOverButtonColor { get; set; }
	}

	/// <summary>An axis's tool bar has the colours of the display's.</summary>
	public class AxisToolBar : DisplayToolBar { }

	public class DisplayTrails
	{
		public Color Color { get; set; }
		public Vcl.VclFont Font { get; set; }
	}

	public class DisplayZoom
	{
		public Color SelectionColor { get; set; }
	}

	public class ScopeXAxis
	{
		public DisplayLabel AxisLabel { get; set; }
		public Color Color { get; set; }
		public DisplayAxisCursorSettings CursorSettings { get; set; }
		public Vcl.VclFont Font { get; set; }
		public Vcl.VclBinaryData InternalData { get; set; }
		public MajorTicks MajorTicks { get; set; }
		public MaxScopeAxisValue Max { get; set; }
		public ScopeMaxSample MaxSample { get; set; }
		public ScopeAxisValue Min { get; set; }
		public MinorTicks MinorTicks { get; set; }
		public int Precision { get; set; }
		public AxisToolBar ToolBar { get; set; }
		public Color TrackColor { get; set; }
		public ScopeXAxisUnitScale UnitScale { get; set; }
		public DisplayViewSize ViewSize { get; set; }
	}

	public class ScopeYAxis
	{
		public ScopeAutoScaling AutoScaling { get; set; }
		public DisplayLabel AxisLabel { get; set; }
		public Color Color { get; set; }
		public DisplayAxisCursorSettings CursorSettings { get; set; }
		public Vcl.VclFont Font { get; set; }
		public Vcl.VclBinaryData InternalData { get; set; }
		public MajorTicks MajorTicks { get; set; }
		public double Max { get; set; }
		public double Min { get; set; }
		public MinorTicks MinorTicks { get; set; }
		public int Precision { get; set; }
		public AxisToolBar ToolBar { get; set; }
		public Color TrackColor { get; set; }
		public DisplayViewSize ViewSize { get; set; }
	}

	public class DisplayAxisCursorSettings
	{
	}

	public class MajorTicks
	{
		public TicksStart StartFrom { get; set; }
		public double Step { get; set; }
	}

	public class TicksStart
	{
		public double StartFrom { get; set; }
	}

	public class MinorTicks
	{
		public uint Count { get; set; }
	}

	public enum MaxAxisMode
	{
		Range
	}

	public class MaxScopeAxisValue
	{
		public bool AutoScale { get; set; }
		public Vcl.VclBinaryData InternalData { get; set; }
		public MaxAxisMode Mode { get; set; }
		public BasicScopeAxisValue Tick { get; set; }
		public double Value { get; set; }
	}

	public class BasicScopeAxisValue
	{
		public Vcl.VclBinaryData InternalData { get; set; }
		public double Value { get; set; }
	}

	public class ScopeAxisValue
	{
		public Vcl.VclBinaryData InternalData { get; set; }
		public BasicScopeAxisValue Tick { get; set; }
		public double Value { get; set; }
	}

	public class ScopeMaxSample
	{
		public uint Value { get; set; }
	}

	public class ScopeXAxisUnitScale
	{
		public int Exponent { get; set; }
	}

	public class ScopeAutoScaling
	{
		public bool Enabled { get; set; }
		public uint MaxHistory { get; set; }
		public ScopeAutoScalingSpace SpaceAbove { get; set; }
		public ScopeAutoScalingSpace SpaceBelow { get; set; }
	}

	public class ScopeAutoScalingSpace
	{
		public uint Space { get; set; }
		public uint Threshold { get; set; }
	}
}
