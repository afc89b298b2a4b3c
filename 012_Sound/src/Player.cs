/*
 * Picks a backend from the path's extension and forwards every call to it, so callers never see
 * the concrete player type.
 */
using System;
using System.Media;
using WMPLib;

namespace Sound
{
	public class Player
	{
		private IPlayer InstPlayer;

		public Player(string path)
		{
			try
			{
				// Matching is a case-sensitive substring test anywhere in the path, so
				// "song.mp3.bak" selects the mp3 backend while "SONG.MP3" falls through to the
				// error.
				if (path.Contains(".mp3") || path.Contains(".wma"))
				{
					this.InstPlayer = new player_mp3(path);
					return;
				}
				if (path.Contains(".wav"))
				{
					this.InstPlayer = new player_wav(path);
					return;
				}
				throw new Exception("Player not support your file.");
			}
			catch (Exception innerException)
			{
				// Failures from both the unsupported-extension check and backend construction are
				// rethrown here with the original message and inner exception preserved.
				throw new Exception("Try load file failed. MSG=[" + innerException.Message + "]", innerException);
			}
		}

		public void play()
		{
			this.InstPlayer.play();
		}

		public void stop()
		{
			this.InstPlayer.stop();
		}

		public void setVolume(int v)
		{
			this.InstPlayer.setVolume(v);
		}

		public void setLoop(bool v)
		{
			this.InstPlayer.setLoop(v);
		}
	}
}
