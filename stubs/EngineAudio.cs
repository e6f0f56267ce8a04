// Stand-in for the native engine's work on the demo's chain (see Engine.cs): the wave player reads a
// PCM WAV file and sends it in buffers; the audio output takes them and paces the player in real
// time (it plays no sound); the VU and PPM meters send each channel's level every Period ms.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Vcl.Native
{
	/// <summary>A buffer of audio: per channel, samples in 16-bit units.</summary>
	public class AudioBlock
	{
		public int SampleRate;
		public double[][] Channels;
	}

	public class WavePlayerObject : NativeObject
	{
		Thread thread;
		volatile bool running;
		short[] samples;
		int channels, sampleRate;
		long position;

		public override void Loaded()
		{
			if (Get("Enabled", 1) != 0)
				Call("Start", new object[0]);
		}

		public override object Call(string method, object[] args)
		{
			switch (method)
			{
				case "Start": Start(); return null;
				case "Stop": Stop(); return null;
				case "GetSamplesCount": return samples == null ? 0L : (long)(samples.Length / channels);
				case "GetCurrentSample": return Interlocked.Read(ref position);
				case "SetCurrentSample": Interlocked.Exchange(ref position, Convert.ToInt64(args[0])); return null;
			}
			return base.Call(method, args);
		}

		void Start()
		{
			if (running)
				return;
			string error = Read(Get("FileName", ""));
			if (error != null)
			{
				Fire("OnError", Handle, error, 1, false);
				return;
			}
			base.Call("Start", new object[0]);
			running = true;
			thread = new Thread(Play) { IsBackground = true, Name = "WavePlayer" };
			thread.Start();
		}

		void Stop()
		{
			bool was = running;
			running = false;
			if (thread != null && thread != Thread.CurrentThread)
				thread.Join();
			thread = null;
			base.Call("Stop", new object[0]);
			if (was)
				Fire("OnStop", Handle);
		}

		/// <summary>Reads a 16-bit PCM WAV file; returns why it can't, or null.</summary>
		string Read(string fileName)
		{
			try
			{
				using (var reader = new BinaryReader(File.OpenRead(fileName.Replace('\\', Path.DirectorySeparatorChar))))
				{
					if (new string(reader.ReadChars(4)) != "RIFF")
						return "Not a WAV file: " + fileName;
					reader.ReadInt32();
					reader.ReadChars(4);
					int bits = 0;
					while (reader.BaseStream.Position < reader.BaseStream.Length)
					{
						string id = new string(reader.ReadChars(4));
						int size = reader.ReadInt32();
						if (id == "fmt ")
						{
							int format = reader.ReadInt16();
							channels = reader.ReadInt16();
							sampleRate = reader.ReadInt32();
							reader.ReadBytes(6);
							bits = reader.ReadInt16();
							reader.ReadBytes(size - 16);
							if (format != 1 || bits != 16)
								return "Unsupported WAV format: " + fileName;
						}
						else if (id == "data" && bits == 16)
						{
							byte[] data = reader.ReadBytes(size);
							samples = new short[data.Length / 2];
							Buffer.BlockCopy(data, 0, samples, 0, samples.Length * 2);
							position = 0;
							return null;
						}
						else
							reader.ReadBytes(size + (size & 1));
					}
					return "No audio data in " + fileName;
				}
			}
			catch (Exception e)
			{
				return "Cannot open " + fileName + ": " + e.Message;
			}
		}

		void Play()
		{
			long frames = samples.Length / channels;
			while (running)
			{
				if (Paused)
				{
					Thread.Sleep(10);
					continue;
				}
				int size = Math.Max(1, Get("BufferSize", 1024));
				long start = Interlocked.Read(ref position);
				int count = (int)Math.Min(size, frames - start);
				var block = new AudioBlock { SampleRate = sampleRate, Channels = new double[channels][] };
				for (int c = 0; c < channels; c++)
				{
					block.Channels[c] = new double[count];
					for (int i = 0; i < count; i++)
						block.Channels[c][i] = samples[(start + i) * channels + c];
				}
				Send("OutputPin", 0, block);
				Interlocked.CompareExchange(ref position, start + count, start);
				Fire("OnProgress", Handle, 0L, frames, start + count);
				if (start + count >= frames)
				{
					if (!GetBool("Loop"))
					{
						running = false;
						base.Call("Stop", new object[0]);
						Fire("OnStop", Handle);
						return;
					}
					Interlocked.Exchange(ref position, 0);
				}
				Thread.Sleep(1);
			}
		}
	}

	public class AudioOutObject : NativeObject
	{
		readonly Stopwatch clock = new Stopwatch();
		long played;

		/// <summary>Takes a buffer and returns when it would have been played, so the sender keeps
		/// real time. Counts the samples it took in SamplesPlayed.</summary>
		public override void Receive(string pin, int index, object data)
		{
			var block = data as AudioBlock;
			if (block == null || block.Channels.Length == 0 || Get("Enabled", 1) == 0)
				return;
			if (!clock.IsRunning || clock.ElapsedMilliseconds > played * 1000L / block.SampleRate + 500)
			{
				clock.Restart();
				played = 0;
			}
			played += block.Channels[0].Length;
			Set("SamplesPlayed", Get("SamplesPlayed", 0L) + block.Channels[0].Length);
			long wait = played * 1000L / block.SampleRate - clock.ElapsedMilliseconds;
			if (wait > 0)
				Thread.Sleep((int)wait);
		}
	}

	/// <summary>A VU meter (the average level over the period) or a PPM meter (the peak, falling by
	/// half every HalfLife ms), per channel, sent out on OutputPins every Period ms.</summary>
	public class MeterObject : NativeObject
	{
		readonly bool peak;
		readonly object sync = new object();
		double[] sums = new double[0], peaks = new double[0], levels = new double[0];
		long[] counts = new long[0];
		Timer timer;

		public MeterObject(bool peak) { this.peak = peak; }

		public override void Loaded()
		{
			Call("Start", new object[0]);
		}

		public override object Call(string method, object[] args)
		{
			if (method == "Start" && timer == null)
			{
				int period = Math.Max(1, Get("Period", 100));
				timer = new Timer(_ => Tick(), null, period, period);
			}
			else if (method == "Stop" && timer != null)
			{
				timer.Dispose();
				timer = null;
			}
			return base.Call(method, args);
		}

		public override void Receive(string pin, int index, object data)
		{
			var block = data as AudioBlock;
			if (block == null)
				return;
			lock (sync)
			{
				Size(block.Channels.Length);
				for (int c = 0; c < block.Channels.Length; c++)
					foreach (double x in block.Channels[c])
					{
						sums[c] += Math.Abs(x);
						counts[c]++;
						peaks[c] = Math.Max(peaks[c], Math.Abs(x));
					}
			}
		}

		void Size(int n)
		{
			if (sums.Length >= n)
				return;
			Array.Resize(ref sums, n);
			Array.Resize(ref peaks, n);
			Array.Resize(ref levels, n);
			Array.Resize(ref counts, n);
		}

		void Tick()
		{
			int count = Get("CountChannels", 2);
			double fall = Math.Pow(0.5, Get("Period", 100) / Math.Max(1.0, Get("HalfLife", 1000)));
			var values = new double[count];
			lock (sync)
			{
				Size(count);
				for (int c = 0; c < count; c++)
				{
					levels[c] = peak ? Math.Max(levels[c] * fall, peaks[c]) : counts[c] == 0 ? 0 : sums[c] / counts[c];
					values[c] = levels[c];
					sums[c] = peaks[c] = 0;
					counts[c] = 0;
				}
			}
			for (int c = 0; c < count; c++)
			{
				Send("OutputPins", c, values[c]);
				Fire("OnValueChange", Handle, c, values[c], 0.0, 32768.0);
			}
		}
	}
}
