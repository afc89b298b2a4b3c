// Stand-in for WMPLib, the COM library of Windows Media Player (wmp.dll), which exists only on
// Windows. It holds the members 012_Sound calls and keeps the state they set (URL, volume, loop
// mode, playing or stopped); getMode and playState read that state back as in the real library.
// It plays no sound. Built on Windows with Visual Studio's MSBuild, 012_Sound references the real
// COM interop instead (see 012_Sound/Sound.csproj).
using System.Collections.Generic;

namespace WMPLib
{
	public enum WMPPlayState
	{
		wmppsUndefined = 0,
		wmppsStopped = 1,
		wmppsPlaying = 3
	}

	public class WindowsMediaPlayer
	{
		private string url;

		public WindowsMediaPlayer()
		{
			this.settings = new WMPSettings();
			this.controls = new WMPControls(this);
		}

		public WMPSettings settings { get; private set; }

		public WMPControls controls { get; private set; }

		public WMPPlayState playState { get; internal set; }

		/// <summary>
		/// Opens the media; with autoStart on, it starts playing at once.
		/// </summary>
		public string URL
		{
			get { return this.url; }
			set
			{
				this.url = value;
				this.playState = this.settings.autoStart ? WMPPlayState.wmppsPlaying : WMPPlayState.wmppsStopped;
			}
		}
	}

	public class WMPSettings
	{
		private readonly Dictionary<string, bool> modes = new Dictionary<string, bool>();

		public WMPSettings()
		{
			this.autoStart = true;
			this.volume = 50;
		}

		public bool autoStart { get; set; }

		public int volume { get; set; }

		public void setMode(string bstrMode, bool varfMode)
		{
			this.modes[bstrMode] = varfMode;
		}

		public bool getMode(string bstrMode)
		{
			bool value;
			return this.modes.TryGetValue(bstrMode, out value) && value;
		}
	}

	public class WMPControls
	{
		private readonly WindowsMediaPlayer player;

		internal WMPControls(WindowsMediaPlayer player)
		{
			this.player = player;
		}

		public void play()
		{
			this.player.playState = WMPPlayState.wmppsPlaying;
		}

		public void stop()
		{
			this.player.playState = WMPPlayState.wmppsStopped;
		}
	}
}
