using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Sound;
using WMPLib;
using Xunit;

namespace Sound.Tests
{
	/// <summary>
	/// The wav tests point ALSA (through ALSA_CONFIG_PATH) at a file device with a null sink, so the
	/// samples SoundPlayer sends are captured in a file and no sound card is needed. The null sink does
	/// not pace playback, so a loop fills the capture quickly.
	/// </summary>
	public class PlayerTests : IDisposable
	{
		private const int DataBytes = 16000; // 1 s of 8 kHz 16-bit mono

		private readonly string dir = Path.Combine(Path.GetTempPath(), "sound-tests-" + Guid.NewGuid().ToString("N"));
		private readonly string capture;
		private readonly string wav;
		private readonly string oldAlsaConfig = Environment.GetEnvironmentVariable("ALSA_CONFIG_PATH");
		private Player player;

		public PlayerTests()
		{
			Directory.CreateDirectory(this.dir);
			this.capture = Path.Combine(this.dir, "capture.raw");
			this.wav = Path.Combine(this.dir, "alarm.wav");
			string conf = Path.Combine(this.dir, "asound.conf");
			File.WriteAllText(conf, "pcm.!default { type file slave.pcm { type null } file \"" + this.capture + "\" format \"raw\" }\n");
			Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", conf);
			using (BinaryWriter w = new BinaryWriter(File.Create(this.wav)))
			{
				w.Write("RIFF".ToCharArray()); w.Write(36 + DataBytes); w.Write("WAVEfmt ".ToCharArray());
				w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
				w.Write("data".ToCharArray()); w.Write(DataBytes);
				for (int i = 0; i < DataBytes / 2; i++)
				{
					w.Write((short)(8000 * Math.Sin(2 * Math.PI * 440 * i / 8000)));
				}
			}
		}

		public void Dispose()
		{
			if (this.player != null)
			{
				this.player.stop();
			}
			Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", this.oldAlsaConfig);
			Thread.Sleep(100);
			Directory.Delete(this.dir, true);
		}

		private long Captured
		{
			get { return File.Exists(this.capture) ? new FileInfo(this.capture).Length : 0; }
		}

		private static bool WaitFor(Func<bool> condition)
		{
			Stopwatch sw = Stopwatch.StartNew();
			while (!condition() && sw.ElapsedMilliseconds < 5000)
			{
				Thread.Sleep(10);
			}
			return condition();
		}

		[Fact]
		public void PlayWav_SendsTheSamplesOnce()
		{
			this.player = new Player(this.wav);
			this.player.play();
			Assert.True(WaitFor(() => this.Captured > 0));
			Thread.Sleep(300);
			Assert.InRange(this.Captured, 1, DataBytes);
		}

		[Fact]
		public void SetLoop_LoopsFromTheNextPlay()
		{
			this.player = new Player(this.wav);
			this.player.play();
			Assert.True(WaitFor(() => this.Captured > 0));
			this.player.setLoop(true);
			Thread.Sleep(300);
			Assert.InRange(this.Captured, 1, DataBytes);
			this.player.play();
			Assert.True(WaitFor(() => this.Captured > 4 * DataBytes));
		}

		[Fact]
		public void Stop_EndsLoopingPlayback()
		{
			this.player = new Player(this.wav);
			this.player.setLoop(true);
			this.player.play();
			Assert.True(WaitFor(() => this.Captured > DataBytes));
			this.player.stop();
			Thread.Sleep(200);
			long stopped = this.Captured;
			Thread.Sleep(300);
			Assert.Equal(stopped, this.Captured);
		}

		[Fact]
		public void PlayMp3_GoesToMediaPlayerWithVolumeAndLoop()
		{
			string mp3 = Path.Combine(this.dir, "alarm.mp3");
			Player mp3Player = new Player(mp3);
			object backend = typeof(Player).GetField("InstPlayer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mp3Player);
			WindowsMediaPlayer wmp = (WindowsMediaPlayer)backend.GetType().GetField("wmp", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(backend);
			Assert.Equal(mp3, wmp.URL);
			mp3Player.setVolume(30);
			mp3Player.setLoop(true);
			mp3Player.play();
			Assert.Equal(30, wmp.settings.volume);
			Assert.True(wmp.settings.getMode("loop"));
			mp3Player.stop();
		}

		[Fact]
		public void UnsupportedExtension_ThrowsWithInnerException()
		{
			Exception ex = Assert.Throws<Exception>(() => new Player(Path.Combine(this.dir, "alarm.ogg")));
			Assert.Equal("Try load file failed. MSG=[Player not support your file.]", ex.Message);
			Assert.Equal("Player not support your file.", ex.InnerException.Message);
		}
	}
}
