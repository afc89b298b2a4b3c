/*
 * Plays wav files through SoundPlayer.
 */
using System.Media;

namespace Sound
{
	internal class player_wav : IPlayer
	{
		private SoundPlayer sp;

		private bool playLoop;

		public player_wav(string path)
		{
			this.sp = new SoundPlayer(path);
			this.playLoop = false;
		}

		public void play()
		{
			// The flag is read only when play() runs, so setLoop affects the next play call and
			// not one already playing.
			if (this.playLoop)
			{
				this.sp.PlayLooping();
				return;
			}
			this.sp.Play();
		}

		public void stop()
		{
			this.sp.Stop();
		}

		/// <summary>
		/// Volume is accepted but ignored for this format.
		/// </summary>
		public void setVolume(int v)
		{
		}

		public void setLoop(bool v)
		{
			this.playLoop = v;
		}
	}
}
