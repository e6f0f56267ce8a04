using System;
using System.Drawing;
using System.Linq;
using Ixvotix.AudioLab;
using Ixvotix.PlotLab;
using Xunit;
using static AudioLab.Tests.Helpers;

namespace AudioLab.Tests
{
	/// <summary>The demo's jobs, through Form1 as Program builds it.</summary>
	public class DemoTests : IDisposable
	{
		readonly VolumeMonitorDemo.Form1 form;

		public DemoTests()
		{
			Environment.CurrentDirectory = TestFolder;
			form = new VolumeMonitorDemo.Form1();
			form.Show();
		}

		public void Dispose()
		{
			form.Close();
			form.Dispose();
		}

		Scope Scope { get { return Field<Scope>(form, "scope1"); } }

		[Fact]
		public void Window_opens_with_its_four_channel_scope()
		{
			Assert.Equal("Volume Monitor Demo", form.Text);
			Assert.Same(Scope, form.Controls.Cast<object>().Single());
			Assert.Equal(new[] { "VU Left", "VU Right", "PPM Left", "PPM Right" }, Enumerable.Range(0, 4).Select(i => Scope.Channels[i].Name));
		}

		[Fact]
		public void Player_loops_the_file_to_the_output()
		{
			var output = Native(Field<AudioOut>(form, "audioOut1").Get_Own_Handle());
			long fileSamples = new System.IO.FileInfo(DemoWav).Length / 4;
			Assert.True(WaitFor(() => output.Get("SamplesPlayed", 0L) > fileSamples + 2048, 8000));
			Assert.True(Native(Field<WavePlayer>(form, "wavePlayer1").Get_Own_Handle()).Active);
		}

		[Fact]
		public void Meters_send_levels_of_the_file_to_the_scope_every_period()
		{
			var clock = System.Diagnostics.Stopwatch.StartNew();
			Assert.True(WaitFor(() => Scope.Channels[0].Data.Length >= 20, 5000));
			Assert.InRange(clock.ElapsedMilliseconds, 1800, 3500);
			double[] vuLeft = Scope.Channels[0].Data, vuRight = Scope.Channels[1].Data;
			double[] ppmLeft = Scope.Channels[2].Data, ppmRight = Scope.Channels[3].Data;
			// Quiet and loud seconds alternate, the right channel at half the left's level.
			Assert.True(vuLeft.Max() > 4 * vuLeft.Where(v => v > 0).Min());
			Assert.InRange(vuRight.Max() / vuLeft.Max(), 0.4, 0.6);
			Assert.True(ppmLeft.Max() >= vuLeft.Max());
			Assert.True(ppmLeft.Where(v => v > 0).Min() >= vuLeft.Where(v => v > 0).Min());
			Assert.True(ppmRight.Max() >= vuRight.Max());
		}

		[Fact]
		public void Scope_draws_the_four_channels()
		{
			Assert.True(WaitFor(() => Scope.Channels[3].Data.Length >= 5, 5000));
			using (var picture = new Bitmap(Scope.Width, Scope.Height))
			{
				Scope.DrawToBitmap(picture, new Rectangle(Point.Empty, Scope.Size));
				foreach (int i in Enumerable.Range(0, 4))
				{
					Color color = Scope.Channels[i].Color;
					Assert.Contains(Enumerable.Range(0, picture.Width * picture.Height), p => picture.GetPixel(p % picture.Width, p / picture.Width).ToArgb() == color.ToArgb());
				}
			}
		}

		[Fact]
		public void Closing_the_window_stops_playback()
		{
			var player = Native(Field<WavePlayer>(form, "wavePlayer1").Get_Own_Handle());
			Assert.True(WaitFor(() => player.Active, 2000));
			form.Close();
			Assert.False(player.Active);
		}
	}
}
