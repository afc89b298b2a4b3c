/*
 * Plays mp3 and wma files through a Windows Media Player instance.
 */
using WMPLib;
using System.Media;

namespace Sound
{
	internal class player_mp3 : IPlayer
	{
		private WindowsMediaPlayer wmp;

		public player_mp3(string path)
		{
			this.wmp = new WindowsMediaPlayer();
			// Disabling auto-start means assigning URL below only loads the file, and playback
			// waits for play().
			this.wmp.settings.autoStart = false;
			this.wmp.settings.volume = 100;
			this.wmp.URL = path;
		}

		public void play()
		{
			this.wmp.controls.play();
		}

		public void stop()
		{
			this.wmp.controls.stop();
		}

		public void setVolume(int v)
		{
			this.wmp.settings.volume = v;
		}

		public void setLoop(bool v)
		{
			// The "loop" mode setting makes the player repeat the file.
			this.wmp.settings.setMode("loop", v);
		}
	}
}
