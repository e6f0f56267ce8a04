namespace VolumeMonitorDemo
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			OpenWire.Proxy.SinkPin sinkPin1 = new OpenWire.Proxy.SinkPin();
			OpenWire.Proxy.StatePin statePin1 = new OpenWire.Proxy.StatePin();
			OpenWire.Proxy.SinkPin sinkPin2 = new OpenWire.Proxy.SinkPin();
			OpenWire.Proxy.SourcePin sourcePin1 = new OpenWire.Proxy.SourcePin();
			OpenWire.Proxy.StatePin statePin2 = new OpenWire.Proxy.StatePin();
			Ixvotix.AudioLab.AudioPlayerSegment audioPlayerSegment1 = new Ixvotix.AudioLab.AudioPlayerSegment();
			OpenWire.Proxy.SourcePin sourcePin2 = new OpenWire.Proxy.SourcePin();
			Ixvotix.AudioLab.AudioOutDevice audioOutDevice1 = new Ixvotix.AudioLab.AudioOutDevice();
			OpenWire.Proxy.StatePin statePin3 = new OpenWire.Proxy.StatePin();
			OpenWire.Proxy.SinkPin sinkPin3 = new OpenWire.Proxy.SinkPin();
			Ixvotix.PlotLab.ScopeChannel scopeChannel1 = new Ixvotix.PlotLab.ScopeChannel();
			Ixvotix.PlotLab.ScopeChannel scopeChannel2 = new Ixvotix.PlotLab.ScopeChannel();
			Ixvotix.PlotLab.ScopeChannel scopeChannel3 = new Ixvotix.PlotLab.ScopeChannel();
			Ixvotix.PlotLab.ScopeChannel scopeChannel4 = new Ixvotix.PlotLab.ScopeChannel();
			Ixvotix.PlotLab.ScopePoints scopePoints1 = new Ixvotix.PlotLab.ScopePoints();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( Form1 ) );
			Ixvotix.PlotLab.ScopePoints scopePoints2 = new Ixvotix.PlotLab.ScopePoints();
			Ixvotix.PlotLab.ScopePoints scopePoints3 = new Ixvotix.PlotLab.ScopePoints();
			Ixvotix.PlotLab.ScopePoints scopePoints4 = new Ixvotix.PlotLab.ScopePoints();
			Ixvotix.PlotLab.ScopeDataView scopeDataView1 = new Ixvotix.PlotLab.ScopeDataView();
			Ixvotix.PlotLab.DisplayHighlighting displayHighlighting1 = new Ixvotix.PlotLab.DisplayHighlighting();
			Ixvotix.PlotLab.ChannelItemHighlighting channelItemHighlighting1 = new Ixvotix.PlotLab.ChannelItemHighlighting();
			Ixvotix.PlotLab.DisplayItemHighlighting displayItemHighlighting1 = new Ixvotix.PlotLab.DisplayItemHighlighting();
			Ixvotix.PlotLab.DisplayItemHighlighting displayItemHighlighting2 = new Ixvotix.PlotLab.DisplayItemHighlighting();
			Ixvotix.PlotLab.DisplayItemHighlighting displayItemHighlighting3 = new Ixvotix.PlotLab.DisplayItemHighlighting();
			Ixvotix.PlotLab.ChannelMouseHitPoint channelMouseHitPoint1 = new Ixvotix.PlotLab.ChannelMouseHitPoint();
			Ixvotix.PlotLab.MeasurementLabel measurementLabel1 = new Ixvotix.PlotLab.MeasurementLabel();
			OpenWire.Proxy.PinList pinList1 = new OpenWire.Proxy.PinList();
			Ixvotix.PlotLab.ScopeLegendView scopeLegendView1 = new Ixvotix.PlotLab.ScopeLegendView();
			Ixvotix.PlotLab.LegendGroup legendGroup1 = new Ixvotix.PlotLab.LegendGroup();
			Ixvotix.PlotLab.DisplayLabel displayLabel1 = new Ixvotix.PlotLab.DisplayLabel();
			Ixvotix.PlotLab.LegendGroup legendGroup2 = new Ixvotix.PlotLab.LegendGroup();
			Ixvotix.PlotLab.DisplayLabel displayLabel2 = new Ixvotix.PlotLab.DisplayLabel();
			Ixvotix.PlotLab.LegendGroup legendGroup3 = new Ixvotix.PlotLab.LegendGroup();
			Ixvotix.PlotLab.DisplayLabel displayLabel3 = new Ixvotix.PlotLab.DisplayLabel();
			Ixvotix.PlotLab.LegendGroup legendGroup4 = new Ixvotix.PlotLab.LegendGroup();
			Ixvotix.PlotLab.DisplayLabel displayLabel4 = new Ixvotix.PlotLab.DisplayLabel();
			Ixvotix.PlotLab.DisplayViewSize displayViewSize1 = new Ixvotix.PlotLab.DisplayViewSize();
			Ixvotix.PlotLab.DisplayTitle displayTitle1 = new Ixvotix.PlotLab.DisplayTitle();
			Ixvotix.PlotLab.DisplayViewSize displayViewSize2 = new Ixvotix.PlotLab.DisplayViewSize();
			Ixvotix.PlotLab.DisplayToolBar displayToolBar1 = new Ixvotix.PlotLab.DisplayToolBar();
			Ixvotix.PlotLab.DisplayTrails displayTrails1 = new Ixvotix.PlotLab.DisplayTrails();
			Ixvotix.PlotLab.ScopeXAxis scopeXAxis1 = new Ixvotix.PlotLab.ScopeXAxis();
			Ixvotix.PlotLab.DisplayLabel displayLabel5 = new Ixvotix.PlotLab.DisplayLabel();
			Ixvotix.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings1 = new Ixvotix.PlotLab.DisplayAxisCursorSettings();
			Ixvotix.PlotLab.MajorTicks majorTicks1 = new Ixvotix.PlotLab.MajorTicks();
			Ixvotix.PlotLab.TicksStart ticksStart1 = new Ixvotix.PlotLab.TicksStart();
			Ixvotix.PlotLab.MaxScopeAxisValue maxScopeAxisValue1 = new Ixvotix.PlotLab.MaxScopeAxisValue();
			Ixvotix.PlotLab.BasicScopeAxisValue basicScopeAxisValue1 = new Ixvotix.PlotLab.BasicScopeAxisValue();
			Ixvotix.PlotLab.ScopeMaxSample scopeMaxSample1 = new Ixvotix.PlotLab.ScopeMaxSample();
			Ixvotix.PlotLab.ScopeAxisValue scopeAxisValue1 = new Ixvotix.PlotLab.ScopeAxisValue();
			Ixvotix.PlotLab.BasicScopeAxisValue basicScopeAxisValue2 = new Ixvotix.PlotLab.BasicScopeAxisValue();
			Ixvotix.PlotLab.MinorTicks minorTicks1 = new Ixvotix.PlotLab.MinorTicks();
			Ixvotix.PlotLab.AxisToolBar axisToolBar1 = new Ixvotix.PlotLab.AxisToolBar();
			Ixvotix.PlotLab.ScopeXAxisUnitScale scopeXAxisUnitScale1 = new Ixvotix.PlotLab.ScopeXAxisUnitScale();
			Ixvotix.PlotLab.DisplayViewSize displayViewSize3 = new Ixvotix.PlotLab.DisplayViewSize();
			Ixvotix.PlotLab.ScopeYAxis scopeYAxis1 = new Ixvotix.PlotLab.ScopeYAxis();
			Ixvotix.PlotLab.ScopeAutoScaling scopeAutoScaling1 = new Ixvotix.PlotLab.ScopeAutoScaling();
			Ixvotix.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace1 = new Ixvotix.PlotLab.ScopeAutoScalingSpace();
			Ixvotix.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace2 = new Ixvotix.PlotLab.ScopeAutoScalingSpace();
			Ixvotix.PlotLab.DisplayLabel displayLabel6 = new Ixvotix.PlotLab.DisplayLabel();
			Ixvotix.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings2 = new Ixvotix.PlotLab.DisplayAxisCursorSettings();
			Ixvotix.PlotLab.MajorTicks majorTicks2 = new Ixvotix.PlotLab.MajorTicks();
			Ixvotix.PlotLab.TicksStart ticksStart2 = new Ixvotix.PlotLab.TicksStart();
			Ixvotix.PlotLab.MinorTicks minorTicks2 = new Ixvotix.PlotLab.MinorTicks();
			Ixvotix.PlotLab.AxisToolBar axisToolBar2 = new Ixvotix.PlotLab.AxisToolBar();
			Ixvotix.PlotLab.DisplayViewSize displayViewSize4 = new Ixvotix.PlotLab.DisplayViewSize();
			Ixvotix.PlotLab.DisplayZoom displayZoom1 = new Ixvotix.PlotLab.DisplayZoom();
			OpenWire.Proxy.SinkPin sinkPin4 = new OpenWire.Proxy.SinkPin();
			OpenWire.Proxy.PinList pinList2 = new OpenWire.Proxy.PinList();
			OpenWire.Proxy.SinkPin sinkPin5 = new OpenWire.Proxy.SinkPin();
			OpenWire.Proxy.PinList pinList3 = new OpenWire.Proxy.PinList();
			this.wavePlayer1 = new Ixvotix.AudioLab.WavePlayer( this );
			this.audioOut1 = new Ixvotix.AudioLab.AudioOut( this );
			this.scope1 = new Ixvotix.PlotLab.Scope( this );
			this.vuMeter1 = new Ixvotix.AudioLab.VUMeter( this );
			this.ppmMeter1 = new Ixvotix.AudioLab.PPMMeter( this );
			( (System.ComponentModel.ISupportInitialize)( this.wavePlayer1 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.audioOut1 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.scope1 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.vuMeter1 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.ppmMeter1 ) ).BeginInit();
			this.SuspendLayout();
			// 
			// wavePlayer1
			// 
			this.wavePlayer1.BufferSize = 1024;
			sinkPin1.ConnectionData = ( (OpenWire.PinConnections)( resources.GetObject( "sinkPin1.ConnectionData" ) ) );
			this.wavePlayer1.ClockPin = sinkPin1;
			statePin1.ConnectionData = ( (OpenWire.PinConnections)( resources.GetObject( "statePin1.ConnectionData" ) ) );
			this.wavePlayer1.EnablePin = statePin1;
			this.wavePlayer1.FileName = "..\\..\\..\\..\\..\\AVIFiles\\Demo.wav";
			sinkPin2.ConnectionData = ( (OpenWire.PinConnections)( resources.GetObject( "sinkPin2.ConnectionData" ) ) );
			this.wavePlayer1.FileNamePin = sinkPin2;
			this.wavePlayer1.Loop = true;
			sourcePin1.ConnectionData = ( (OpenWire.PinConnections)( resources.GetObject( "sourcePin1.ConnectionData" ) ) );
			this.wavePlayer1.OutputPin = sourcePin1;
			statePin2.ConnectionData = ( (OpenWire.PinConnections)( resources.GetObject( "statePin2.ConnectionData" ) ) );
			this.wavePlayer1.PausePin = statePin2;
			audioPlayerSegment1.InternalData = ( (Vcl.VclBinaryData)( resources.GetObject( "audioPlayerSegment1.InternalData" ) ) );
			audioPlayerSegment1.StartSample = ( (long)( 0 ) );
			audioPlayerSegment1.StopSample = ( (long)( 100 ) );
			this.wavePlayer1.PlaySegment = audioPlayerSegment1;
			sourcePin2.ConnectionData = ( (OpenWire.PinConnections)( resources.GetObject( "sourcePin2.ConnectionData" ) ) );
			this.wavePlayer1.ProgressPin = sourcePin2;
			this.wavePlayer1.PumpPriority = 0;
			// 
			// audioOut1
			// 
			audioOutDevice1.DeviceName = "Default";
			this.audioOut1.Device = audioOutDevice1;
			statePin3.ConnectionData = ( (OpenWire.PinConnections)( resources.GetObject( "statePin3.ConnectionData" ) ) );
			this.audioOut1.EnablePin = statePin3;
			sinkPin3.ConnectionData = ( (OpenWire.PinConnections)( resources.GetObject( "sinkPin3.ConnectionData" ) ) );
			this.audioOut1.InputPin = sinkPin3;
			this.audioOut1.PumpPriority = 0;
			// 
			// scope1
			// 
			this.scope1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.scope1.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
			new Ixvotix.PlotLab.ScopeChannels().AddRange( new Ixvotix.PlotLab.ScopeChannel[] { scopeChannel1, scopeChannel2, scopeChannel3, scopeChannel4 } );
			scopeChannel4.Color = System.Drawing.Color.FromArgb( 255, 255, 0 );
			scopeChannel4.Name = "PPM Right";
			scopePoints1.Brush = new Vcl.VclBrush( System.Drawing.Color.FromArgb( 255, 0, 0 ), Vcl.BrushStyle.Solid );
			scopePoints1.InternalData = ( (Vcl.VclBinaryData)( resources.GetObject( "scopePoints1.InternalData" ) ) );
			scopePoints1.Pen = new Vcl.VclPen( System.Drawing.Color.FromArgb( 255, 0, 0 ), Vcl.PenMode.Copy, Vcl.PenStyle.Solid, 1 );
			scopePoints1.Size = ( (uint)( 3u ) );
			scopeChannel4.Points = scopePoints1;
			scopeChannel4.Width = 1;
			new Ixvotix.PlotLab.ScopeChannels().AddRange( new Ixvotix.PlotLab.ScopeChannel[] { scopeChannel1, scopeChannel2, scopeChannel3, scopeChannel4 } );
			scopeChannel3.Color = System.Drawing.Color.FromArgb( 0, 0, 255 );
			scopeChannel3.Name = "PPM Left";
			scopePoints2.Brush = new Vcl.VclBrush( System.Drawing.Color.FromArgb( 255, 0, 0 ), Vcl.BrushStyle.Solid );
			scopePoints2.InternalData = ( (Vcl.VclBinaryData)( resources.GetObject( "scopePoints2.InternalData" ) ) );
			scopePoints2.Pen = new Vcl.VclPen( System.Drawing.Color.FromArgb( 255, 0, 0 ), Vcl.PenMode.Copy, Vcl.PenStyle.Solid, 1 );
			scopePoints2.Size = ( (uint)( 3u ) );
			scopeChannel3.Points = scopePoints2;
			scopeChannel3.Width = 1;
			new Ixvotix.PlotLab.ScopeChannels().AddRange( new Ixvotix.PlotLab.ScopeChannel[] { scopeChannel1, scopeChannel2, scopeChannel3, scopeChannel4 } );
			scopeChannel2.Color = System.Drawing.Color.FromArgb( 0, 255, 0 );
			scopeChannel2.Name = "VU Right";
			scopePoints3.Brush = new Vcl.VclBrush( System.Drawing.Color.FromArgb( 255, 0, 0 ), Vcl.BrushStyle.Solid );
			scopePoints3.InternalData = ( (Vcl.VclBinaryData)( resources.GetObject( "scopePoints3.InternalData" ) ) );
			scopePoints3.Pen = new Vcl.VclPen( System.Drawing.Color.FromArgb( 255, 0, 0 ), Vcl.PenMode.Copy, Vcl.PenStyle.Solid, 1 );
			scopePoints3.Size = ( (uint)( 3u ) );
			scopeChannel2.Points = scopePoints3;
			scopeChannel2.Width = 1;
			new Ixvotix.PlotLab.ScopeChannels().AddRange( new Ixvotix.PlotLab.ScopeChannel[] { scopeChannel1, scopeChannel2, scopeChannel3, scopeChannel4 } );
			scopeChannel1.Color = System.Drawing.Color.FromArgb( 255, 0, 0 );
			scopeChannel1.Name = "VU Left";
			scopePoints4.Brush = new Vcl.VclBrush( System.Drawing.Color.FromArgb( 255, 0, 0 ), Vcl.BrushStyle.Solid );
			scopePoints4.InternalData = ( (Vcl.VclBinaryData)( resources.GetObject( "scopePoints4.InternalData" ) ) );
			scopePoints4.Pen = new Vcl.VclPen( System.Drawing.Color.FromArgb( 255, 0, 0 ), Vcl.PenMode.Copy, Vcl.PenStyle.Solid, 1 );
			scopePoints4.Size = ( (uint)( 3u ) );
			scopeChannel1.Points = scopePoints4;
			scopeChannel1.Width = 1;
			this.scope1.Channels.AddRange( new Ixvotix.PlotLab.ScopeChannel[] { scopeChannel1, scopeChannel2, scopeChannel3, scopeChannel4 } );
			scopeDataView1.GridColor = System.Drawing.Color.FromArgb( 0, 128, 0 );
			scopeDataView1.ZeroGridColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.scope1.DataView = scopeDataView1;
			channelItemHighlighting1.Color = System.Drawing.Color.FromArgb( 0, 255, 0 );
			channelItemHighlighting1.HiglightFromMouse = false;
			displayHighlighting1.Channels = channelItemHighlighting1;
			displayItemHighlighting1.Color = System.Drawing.Color.FromArgb( 0, 255, 0 );
			displayHighlighting1.CursorLinks = displayItemHighlighting1;
			displayItemHighlighting2.Color = System.Drawing.Color.FromArgb( 0, 255, 0 );
			displayHighlighting1.Cursors = displayItemHighlighting2;
			displayItemHighlighting3.Color = System.Drawing.Color.FromArgb( 0, 255, 0 );
			displayHighlighting1.Markers = displayItemHighlighting3;
			channelMouseHitPoint1.Color = System.Drawing.Color.FromArgb( 255, 0, 0 );
			measurementLabel1.Font = new Vcl.VclFont( System.Drawing.Color.FromArgb( 255, 255, 255 ), "Arial", 1, Vcl.FontPitch.Default, true, 11, 0u );
			measurementLabel1.Text = "";
			channelMouseHitPoint1.PointLabel = measurementLabel1;
			displayHighlighting1.MouseHitPoint = channelMouseHitPoint1;
			this.scope1.Highlighting = displayHighlighting1;
			pinList1.ConnectionData = ( (OpenWire.PinConnections)( resources.GetObject( "pinList1.ConnectionData" ) ) );
			this.scope1.InputPins = pinList1;
			displayLabel1.Font = new Vcl.VclFont( System.Drawing.Color.FromArgb( 255, 255, 255 ), "Arial", 1, Vcl.FontPitch.Default, true, 13, 1u );
			displayLabel1.Text = "";
			legendGroup1.Caption = displayLabel1;
			scopeLegendView1.Channels = legendGroup1;
			displayLabel2.Font = new Vcl.VclFont( System.Drawing.Color.FromArgb( 255, 255, 255 ), "Arial", 1, Vcl.FontPitch.Default, true, 13, 1u );
			displayLabel2.Text = "";
			legendGroup2.Caption = displayLabel2;
			scopeLegendView1.CursorLinks = legendGroup2;
			displayLabel3.Font = new Vcl.VclFont( System.Drawing.Color.FromArgb( 255, 255, 255 ), "Arial", 1, Vcl.FontPitch.Default, true, 13, 1u );
			displayLabel3.Text = "";
			legendGroup3.Caption = displayLabel3;
			scopeLegendView1.Cursors = legendGroup3;
			scopeLegendView1.Font = new Vcl.VclFont( System.Drawing.Color.FromArgb( 255, 255, 255 ), "Arial", 1, Vcl.FontPitch.Default, true, 11, 0u );
			displayLabel4.Font = new Vcl.VclFont( System.Drawing.Color.FromArgb( 255, 255, 255 ), "Arial", 1, Vcl.FontPitch.Default, true, 13, 1u );
			displayLabel4.Text = "";
			legendGroup4.Caption = displayLabel4;
			scopeLegendView1.MarkerGroups = legendGroup4;
			scopeLegendView1.MouseDownBorderColor = System.Drawing.Color.FromArgb( 255, 255, 0 );
			scopeLegendView1.MouseDownButtonColor = System.Drawing.Color.FromArgb( 128, 128, 0 );
			scopeLegendView1.MouseOverBorderColor = System.Drawing.Color.FromArgb( 0, 255, 0 );
			scopeLegendView1.MouseOverButtonColor = System.Drawing.Color.FromArgb( 0, 128, 0 );
			displayViewSize1.Size = ( (uint)( 100u ) );
			scopeLegendView1.ViewSize = displayViewSize1;
			this.scope1.Legend = scopeLegendView1;
			this.scope1.Location = new System.Drawing.Point( 12, 12 );
			this.scope1.Name = "scope1";
			this.scope1.RefreshInterval = ( (uint)( 100u ) );
			this.scope1.Size = new System.Drawing.Size( 765, 463 );
			this.scope1.SizeLimit = ( (uint)( 200u ) );
			this.scope1.TabIndex = 0;
			this.scope1.Text = "scope1";
			displayTitle1.Font = new Vcl.VclFont( System.Drawing.Color.FromArgb( 255, 255, 255 ), "Arial", 1, Vcl.FontPitch.Default, true, 21, 1u );
			displayTitle1.Text = "Scope";
			displayViewSize2.Size = ( (uint)( 100u ) );
			displayTitle1.ViewSize = displayViewSize2;
			this.scope1.Title = displayTitle1;
			displayToolBar1.BorderColor = System.Drawing.Color.FromArgb( 0, 128, 0 );
			displayToolBar1.ButtonColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
			displayToolBar1.DisabledColor = System.Drawing.Color.FromArgb( 0, 128, 0 );
			displayToolBar1.GlyphColor = System.Drawing.Color.FromArgb( 255, 255, 0 );
			displayToolBar1.MouseDownBorderColor = System.Drawing.Color.FromArgb( 255, 255, 0 );
			displayToolBar1.MouseDownButtonColor = System.Drawing.Color.FromArgb( 128, 128, 0 );
			displayToolBar1.MouseOverBorderColor = System.Drawing.Color.FromArgb( 0, 255, 0 );
			displayToolBar1.MouseOverButtonColor = System.Drawing.Color.FromArgb( 0, 128, 0 );
			this.scope1.ToolBar = displayToolBar1;
			displayTrails1.Color = System.Drawing.Color.FromArgb( 255, 255, 255 );
			displayTrails1.Font = new Vcl.VclFont( System.Drawing.Color.FromArgb( 255, 255, 255 ), "Arial", 1, Vcl.FontPitch.Default, true, 11, 0u );
			this.scope1.Trails = displayTrails1;
			this.scope1.Visible = true;
			displayLabel5.Font = new Vcl.VclFont( System.Drawing.Color.FromArgb( 255, 255, 255 ), "Arial", 1, Vcl.FontPitch.Default, true, 13, 1u );
			displayLabel5.Text = "";
			scopeXAxis1.AxisLabel = displayLabel5;
			scopeXAxis1.Color = System.Drawing.Color.FromArgb( 255, 255, 255 );
			scopeXAxis1.CursorSettings = displayAxisCursorSettings1;
			scopeXAxis1.Font = new Vcl.VclFont( System.Drawing.Color.FromArgb( 255, 255, 255 ), "Arial", 1, Vcl.FontPitch.Default, true, 11, 0u );
			scopeXAxis1.InternalData = ( (Vcl.VclBinaryData)( resources.GetObject( "scopeXAxis1.InternalData" ) ) );
			ticksStart1.StartFrom = 0D;
			majorTicks1.StartFrom = ticksStart1;
			majorTicks1.Step = 10D;
			scopeXAxis1.MajorTicks = majorTicks1;
			maxScopeAxisValue1.AutoScale = false;
			maxScopeAxisValue1.InternalData = ( (Vcl.VclBinaryData)( resources.GetObject( "maxScopeAxisValue1.InternalData" ) ) );
			maxScopeAxisValue1.Mode = Ixvotix.PlotLab.MaxAxisMode.Range;
			basicScopeAxisValue1.InternalData = ( (Vcl.VclBinaryData)( resources.GetObject( "basicScopeAxisValue1.InternalData" ) ) );
			basicScopeAxisValue1.Value = 1024D;
			maxScopeAxisValue1.Tick = basicScopeAxisValue1;
			maxScopeAxisValue1.Value = 200D;
			scopeXAxis1.Max = maxScopeAxisValue1;
			scopeMaxSample1.Value = ( (uint)( 1024u ) );
			scopeXAxis1.MaxSample = scopeMaxSample1;
			scopeAxisValue1.InternalData = ( (Vcl.VclBinaryData)( resources.GetObject( "scopeAxisValue1.InternalData" ) ) );
			basicScopeAxisValue2.InternalData = ( (Vcl.VclBinaryData)( resources.GetObject( "basicScopeAxisValue2.InternalData" ) ) );
			basicScopeAxisValue2.Value = 0D;
			scopeAxisValue1.Tick = basicScopeAxisValue2;
			scopeAxisValue1.Value = 0D;
			scopeXAxis1.Min = scopeAxisValue1;
			minorTicks1.Count = ( (uint)( 0u ) );
			scopeXAxis1.MinorTicks = minorTicks1;
			scopeXAxis1.Precision = 3;
			axisToolBar1.BorderColor = System.Drawing.Color.FromArgb( 0, 128, 0 );
			axisToolBar1.ButtonColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
			axisToolBar1.DisabledColor = System.Drawing.Color.FromArgb( 0, 128, 0 );
			axisToolBar1.GlyphColor = System.Drawing.Color.FromArgb( 255, 255, 0 );
			axisToolBar1.MouseDownBorderColor = System.Drawing.Color.FromArgb( 255, 255, 0 );
			axisToolBar1.MouseDownButtonColor = System.Drawing.Color.FromArgb( 128, 128, 0 );
			axisToolBar1.MouseOverBorderColor = System.Drawing.Color.FromArgb( 0, 255, 0 );
			axisToolBar1.MouseOverButtonColor = System.Drawing.Color.FromArgb( 0, 128, 0 );
			scopeXAxis1.ToolBar = axisToolBar1;
			scopeXAxis1.TrackColor = System.Drawing.Color.FromArgb( 255, 0, 0 );
			scopeXAxisUnitScale1.Exponent = 0;
			scopeXAxis1.UnitScale = scopeXAxisUnitScale1;
			displayViewSize3.Size = ( (uint)( 100u ) );
			scopeXAxis1.ViewSize = displayViewSize3;
			this.scope1.XAxis = scopeXAxis1;
			scopeAutoScaling1.Enabled = true;
			scopeAutoScaling1.MaxHistory = ( (uint)( 20u ) );
			scopeAutoScalingSpace1.Space = ( (uint)( 20u ) );
			scopeAutoScalingSpace1.Threshold = ( (uint)( 10u ) );
			scopeAutoScaling1.SpaceAbove = scopeAutoScalingSpace1;
			scopeAutoScalingSpace2.Space = ( (uint)( 0u ) );
			scopeAutoScalingSpace2.Threshold = ( (uint)( 10u ) );
			scopeAutoScaling1.SpaceBelow = scopeAutoScalingSpace2;
			scopeYAxis1.AutoScaling = scopeAutoScaling1;
			displayLabel6.Font = new Vcl.VclFont( System.Drawing.Color.FromArgb( 255, 255, 255 ), "Arial", 1, Vcl.FontPitch.Default, true, 13, 1u );
			displayLabel6.Text = "Y Axis";
			scopeYAxis1.AxisLabel = displayLabel6;
			scopeYAxis1.Color = System.Drawing.Color.FromArgb( 255, 255, 255 );
			scopeYAxis1.CursorSettings = displayAxisCursorSettings2;
			scopeYAxis1.Font = new Vcl.VclFont( System.Drawing.Color.FromArgb( 255, 255, 255 ), "Arial", 1, Vcl.FontPitch.Default, true, 11, 0u );
			scopeYAxis1.InternalData = ( (Vcl.VclBinaryData)( resources.GetObject( "scopeYAxis1.InternalData" ) ) );
			ticksStart2.StartFrom = 0D;
			majorTicks2.StartFrom = ticksStart2;
			majorTicks2.Step = 10D;
			scopeYAxis1.MajorTicks = majorTicks2;
			scopeYAxis1.Max = 1000D;
			scopeYAxis1.Min = 0D;
			minorTicks2.Count = ( (uint)( 0u ) );
			scopeYAxis1.MinorTicks = minorTicks2;
			scopeYAxis1.Precision = 3;
			axisToolBar2.BorderColor = System.Drawing.Color.FromArgb( 0, 128, 0 );
			axisToolBar2.ButtonColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
			axisToolBar2.DisabledColor = System.Drawing.Color.FromArgb( 0, 128, 0 );
			axisToolBar2.GlyphColor = System.Drawing.Color.FromArgb( 255, 255, 0 );
			axisToolBar2.MouseDownBorderColor = System.Drawing.Color.FromArgb( 255, 255, 0 );
			axisToolBar2.MouseDownButtonColor = System.Drawing.Color.FromArgb( 128, 128, 0 );
			axisToolBar2.MouseOverBorderColor = System.Drawing.Color.FromArgb( 0, 255, 0 );
			axisToolBar2.MouseOverButtonColor = System.Drawing.Color.FromArgb( 0, 128, 0 );
			scopeYAxis1.ToolBar = axisToolBar2;
			scopeYAxis1.TrackColor = System.Drawing.Color.FromArgb( 255, 0, 0 );
			displayViewSize4.Size = ( (uint)( 100u ) );
			scopeYAxis1.ViewSize = displayViewSize4;
			this.scope1.YAxis = scopeYAxis1;
			displayZoom1.SelectionColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.scope1.Zooming = displayZoom1;
			// 
			// vuMeter1
			// 
			this.vuMeter1.CountChannels = 2;
			sinkPin4.ConnectionData = ( (OpenWire.PinConnections)( resources.GetObject( "sinkPin4.ConnectionData" ) ) );
			this.vuMeter1.InputPin = sinkPin4;
			pinList2.ConnectionData = ( (OpenWire.PinConnections)( resources.GetObject( "pinList2.ConnectionData" ) ) );
			this.vuMeter1.OutputPins = pinList2;
			this.vuMeter1.Period = ( (uint)( 100u ) );
			// 
			// ppmMeter1
			// 
			this.ppmMeter1.CountChannels = 2;
			this.ppmMeter1.HalfLife = 1000;
			sinkPin5.ConnectionData = ( (OpenWire.PinConnections)( resources.GetObject( "sinkPin5.ConnectionData" ) ) );
			this.ppmMeter1.InputPin = sinkPin5;
			pinList3.ConnectionData = ( (OpenWire.PinConnections)( resources.GetObject( "pinList3.ConnectionData" ) ) );
			this.ppmMeter1.OutputPins = pinList3;
			this.ppmMeter1.Period = ( (uint)( 100u ) );
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 789, 487 );
			this.Controls.Add( this.scope1 );
			this.Name = "Form1";
			this.Text = "Volume Monitor Demo";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.Form1_FormClosed );
			( (System.ComponentModel.ISupportInitialize)( this.wavePlayer1 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.audioOut1 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.scope1 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.vuMeter1 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.ppmMeter1 ) ).EndInit();
			this.ResumeLayout( false );

		}

		#endregion

		private Ixvotix.AudioLab.WavePlayer wavePlayer1;
		private Ixvotix.AudioLab.AudioOut audioOut1;
		private Ixvotix.PlotLab.Scope scope1;
		private Ixvotix.AudioLab.VUMeter vuMeter1;
		private Ixvotix.AudioLab.PPMMeter ppmMeter1;
	}
}
