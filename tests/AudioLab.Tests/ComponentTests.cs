using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Ixvotix.AudioLab;
using Ixvotix.SignalLab;
using Xunit;
using static AudioLab.Tests.Helpers;

namespace AudioLab.Tests
{
	/// <summary>The library's jobs on a component, as a form uses it.</summary>
	public class ComponentTests
	{
		[Fact]
		public void Values_set_before_the_native_object_exists_are_replayed_into_it()
		{
			var player = new WavePlayer(new Component());
			((ISupportInitialize)player).BeginInit();
			player.FileName = "a.wav";
			player.Loop = true;
			var segment = new AudioPlayerSegment();
			segment.StopSample = 77;
			player.PlaySegment = segment;
			Assert.True(player.Get_Own_Handle() == 0);
			Assert.Equal("a.wav", player.FileName);
			Assert.True(player.Enabled);
			Assert.Equal(1024, player.BufferSize);
			((ISupportInitialize)player).EndInit();

			var native = Native(player.Get_Own_Handle());
			Assert.Equal("a.wav", native.Get("FileName", ""));
			Assert.Equal(1, native.Get("Loop", 0));
			Assert.Equal(77, Native(player.PlaySegment.Get_Own_Handle()).Get("StopSample", 0));
			player.Loop = false;
			Assert.Equal(0, native.Get("Loop", 1));
			Assert.False(player.Loop);
			player.PlaySegment.StopSample = 5;
			Assert.Equal(5, player.PlaySegment.StopSample);

			var device = new ASIOAudioDevice(new Component());
			((ISupportInitialize)device).BeginInit();
			device.Opened = true;
			((ISupportInitialize)device).EndInit();
			Assert.True(Native(device.Get_Own_Handle()).GetBool("Opened"));
		}

		[Fact]
		public void Pins_register_with_OpenWire()
		{
			var player = new WavePlayer();
			Assert.True(OpenWire.Proxy.Pin.IsRegistered(player.OutputPin));
			Assert.Same(player, player.OutputPin.Owner);
			Assert.Equal("OutputPin", player.OutputPin.Name);
		}

		[Fact]
		public void Player_methods_reach_its_native_object()
		{
			var player = new WavePlayer();
			player.FileName = DemoWav;
			player.Start();
			Assert.True(Native(player.Get_Own_Handle()).Active);
			player.Pause();
			Assert.True(player.Paused);
			player.Resume();
			Assert.False(player.Paused);
			Assert.Equal(4 * 11025, player.SamplesCount);
			player.Stop();
			Assert.False(Native(player.Get_Own_Handle()).Active);
		}

		[Fact]
		public void Native_events_reach_the_handlers_until_they_are_removed()
		{
			var player = new WavePlayer();
			player.FileName = "missing.wav";
			string message = null;
			ErrorEvent handler = (sender, e) => message = e.Message;
			player.Error += handler;
			player.Start();
			Assert.Contains("missing.wav", message);
			string other = null;
			player.Error += (sender, e) => other = e.Message;
			message = null;
			player.Error -= handler;
			player.Start();
			Assert.Null(message);
			Assert.Contains("missing.wav", other);

			int stops = 0;
			player.Stopped += (sender, e) => stops++;
			player.FileName = DemoWav;
			player.Start();
			player.Stop();
			Assert.Equal(1, stops);
		}
	

		[Fact]
		public void A_meter_raises_its_value_event_for_each_channel_every_period()
		{
			var meter = new VUMeter(new Component());
			((ISupportInitialize)meter).BeginInit();
			meter.CountChannels = 3;
			var channels = new System.Collections.Concurrent.ConcurrentBag<int>();
			MeterValueChangeEvent handler = (sender, e) => channels.Add(e.AChannel);
			meter.ValueChange += handler;
			((ISupportInitialize)meter).EndInit();
			Assert.True(WaitFor(() => channels.Count >= 6, 2000));
			Assert.Equal(new[] { 0, 1, 2 }, channels.Distinct().OrderBy(c => c));
			meter.ValueChange -= handler;
			System.Threading.Thread.Sleep(150);
			int count = channels.Count;
			System.Threading.Thread.Sleep(300);
			Assert.Equal(count, channels.Count);
			meter.Dispose();
		}
	}
}
