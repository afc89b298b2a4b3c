/*
 * Picks the UI culture from application properties and handles the window's page box, archive
 * player launch, window-state, device-code and device-selection events. ApplyPageSettings reads a
 * mode, a directory and a channel number from Application.Current.Properties and returns early
 * with a status value when they fail checks. Otherwise it applies the matching CultureInfo to the
 * resources and the current thread before LoadResourceStrings runs. The other handlers share
 * window fields such as channelNumber, childProcess, mLastState, CameraTable, NameLabels and
 * DetailBlocks.
 */
#pragma warning disable CS0219
#pragma warning disable CS0168
#pragma warning disable CS0472

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Diagnostics;
using System.Globalization;
using Microsoft.Win32;
using Support;
using WpfApplication1;
using System.Threading;

namespace WpfApplication1
{
	public partial class MainWindow : Window
	{
		private int ApplyPageSettings()
		{
			string a1 = Environment.CurrentDirectory;
			string a2 = (string)Application.Current.Properties[EmbeddedStrings.ReadString(11138)];
			// Convert.ToInt32 returns 0 for a null string, so a missing mode property falls
			// through to mode 0 unless the directory property is also missing.
			int workingMode = Convert.ToInt32(a2);
			string mDownLoadDir = (string)Application.Current.Properties[EmbeddedStrings.ReadString(11171)];
			if (a2 == null && mDownLoadDir == null)
				return EmbeddedData.ReadInt32(11472);
			if (Convert.ToInt32(deviceInfo.chk_appkey(mDownLoadDir)) != EmbeddedData.ReadInt32(11476))
				return EmbeddedData.ReadInt32(11480);
			// The same property is read twice: first compared with a fixed string, then parsed. A
			// failed TryParse leaves channelNumber at 0 before the method returns.
			if (string.Compare((string)Application.Current.Properties[EmbeddedStrings.ReadString(11192)], EmbeddedStrings.ReadString(203)) == 0)
				return EmbeddedData.ReadInt32(11484);
			if (!int.TryParse((string)Application.Current.Properties[EmbeddedStrings.ReadString(11192)], out channelNumber))
				return EmbeddedData.ReadInt32(11488);

			CultureInfo culture;
			// Modes 0 to 22 each select their own culture name. Any other value, including
			// negative ones, falls back to the same name as mode 0.
			switch (workingMode)
			{
				case 0: culture = new CultureInfo(EmbeddedStrings.ReadString(11219)); break;
				case 1: culture = new CultureInfo(EmbeddedStrings.ReadString(11230)); break;
				case 2: culture = new CultureInfo(EmbeddedStrings.ReadString(11241)); break;
				case 3: culture = new CultureInfo(EmbeddedStrings.ReadString(11252)); break;
				case 4: culture = new CultureInfo(EmbeddedStrings.ReadString(11263)); break;
				case 5: culture = new CultureInfo(EmbeddedStrings.ReadString(11274)); break;
				case 6: culture = new CultureInfo(EmbeddedStrings.ReadString(11285)); break;
				case 7: culture = new CultureInfo(EmbeddedStrings.ReadString(11296)); break;
				case 8: culture = new CultureInfo(EmbeddedStrings.ReadString(11307)); break;
				case 9: culture = new CultureInfo(EmbeddedStrings.ReadString(11318)); break;
				case 10: culture = new CultureInfo(EmbeddedStrings.ReadString(11329)); break;
				case 11: culture = new CultureInfo(EmbeddedStrings.ReadString(11340)); break;
				case 12: culture = new CultureInfo(EmbeddedStrings.ReadString(11345)); break;
				case 13: culture = new CultureInfo(EmbeddedStrings.ReadString(11356)); break;
				case 14: culture = new CultureInfo(EmbeddedStrings.ReadString(11367)); break;
				case 15: culture = new CultureInfo(EmbeddedStrings.ReadString(11378)); break;
				case 16: culture = new CultureInfo(EmbeddedStrings.ReadString(11389)); break;
				case 17: culture = new CultureInfo(EmbeddedStrings.ReadString(11400)); break;
				case 18: culture = new CultureInfo(EmbeddedStrings.ReadString(11411)); break;
				case 19: culture = new CultureInfo(EmbeddedStrings.ReadString(11422)); break;
				case 20: culture = new CultureInfo(EmbeddedStrings.ReadString(11433)); break;
				case 21: culture = new CultureInfo(EmbeddedStrings.ReadString(11444)); break;
				case 22: culture = new CultureInfo(EmbeddedStrings.ReadString(11455)); break;
				default: culture = new CultureInfo(EmbeddedStrings.ReadString(11219)); break;
			}

			// Resources.Culture is assigned only when it is unset or not Equals to the chosen
			// culture.
			if (Properties.Resources.Culture == null)
				Properties.Resources.Culture = culture;
			else if (!Properties.Resources.Culture.Equals(culture))
				Properties.Resources.Culture = culture;
			string dcpPath = Environment.CurrentDirectory;
			string timeFilePath = System.Windows.Forms.Application.StartupPath;
			// Both thread cultures are set before LoadResourceStrings, so that load runs under the
			// chosen culture.
			Thread.CurrentThread.CurrentCulture = culture;
			Thread.CurrentThread.CurrentUICulture = culture;
			LoadResourceStrings();

			return EmbeddedData.ReadInt32(11492);
		}
		private void page_value_TextChanged(object sender, TextChangedEventArgs e)
		{
			TextBox tb = (TextBox)sender;
			try
			{
				// Text that is empty, non-numeric or too large for an int throws here, and the
				// catch block resets the box.
				int val = Convert.ToInt32(tb.Text);
				if (val < EmbeddedData.ReadInt32(11496))
				{
					tb.Text = EmbeddedStrings.ReadString(106);
					tb.SelectAll();
					return;
				}
				// Writing back the parsed value normalises the text, so "007" becomes "7".
				int val2 = Convert.ToInt32(tb.Text);
				tb.Text = val2.ToString();
			}
			catch (Exception)
			{
				tb.Text = EmbeddedStrings.ReadString(106);
				tb.SelectAll();
			}
		}

		private void page_value_KeyDown(object sender, KeyEventArgs e)
		{
			// The pressed key is compared as an int against a stored key code.
			if ((int)e.Key == EmbeddedData.ReadInt32(11500))
			{
				// A new DockPanel with its Name set is passed as the sender, with null event args.
				DockPanel page_value = new DockPanel();
				page_value.Name = EmbeddedStrings.ReadString(11466);
				this.page_btn_click(page_value, null);
			}
		}

		private void callArchivePlayer(object sender, RoutedEventArgs e)
		{
			// ret starts with one status value and is reassigned when there is no child process or
			// it has exited. A new process starts only when ret matches the value checked below.
			int ret = EmbeddedData.ReadInt32(11504);
			ProcessStartInfo process = new ProcessStartInfo(archivePlayerPath);
			process.UseShellExecute = EmbeddedData.ReadInt32(11508) != 0;
			try
			{
				if (childProcess != null)
				{
					// A child that is still running is shown and brought to the foreground instead
					// of starting a second one.
					if (childProcess.HasExited)
						ret = EmbeddedData.ReadInt32(11512);
					else
					{
						IntPtr window = childProcess.MainWindowHandle;
						int width = ShowWindow(window.ToInt32(), EmbeddedData.ReadInt32(11516));
						bool b = SetForegroundWindow(childProcess.MainWindowHandle);
					}
				}
				else
					ret = EmbeddedData.ReadInt32(11520);
				if (ret == EmbeddedData.ReadInt32(11524))
					childProcess = Process.Start(process);
			}
			catch (Exception)
			{
				// Any exception, for example from Process.Start when the player path cannot be
				// started, shows the archivePlayerError message.
				MessageBoxResult result = MessageBox.Show(Properties.Resources.archivePlayerError);
			}
		}

		public void setDeviceStat(int dId, int stat)
		{
			// dId is used directly as an index, so an out-of-range id throws.
			deviceStat[dId] = stat;
		}

		private void Window_StateChanged(object sender, EventArgs e)
		{
			// WindowState 0 is Normal. The second accepted state comes from a stored value.
			if ((int)this.WindowState == 0 || (int)this.WindowState == EmbeddedData.ReadInt32(11528))
			{
				// When the selected RowCounts entry is zero, the child windows in the stored index
				// range are hidden. Otherwise m_view_ocx is refreshed only if the previous state
				// differs from a stored value.
				if (RowCounts[EmbeddedData.ReadInt32(11532)] == 0)
				{
					int i;
					for (i = EmbeddedData.ReadInt32(11548); i < EmbeddedData.ReadInt32(11556); i += EmbeddedData.ReadInt32(11552))
					{
						if (ChildWindows[i] != null)
							ChildWindows[i].Hide();
					}
				}
				else if ((int)mLastState != EmbeddedData.ReadInt32(11560) && m_view_ocx != null)
					m_view_ocx.Refresh();
			}
			// The state is recorded on every call, so the next change compares against this one.
			mLastState = this.WindowState;
		}

		private int HandleDeviceCode(int retCode)
		{
			// Codes at or above the stored threshold return early with no UI change. Below it, two
			// specific codes reset the controls and show a connect or login error, and every lower
			// code returns the final value.
			if (retCode >= EmbeddedData.ReadInt32(11564))
				return EmbeddedData.ReadInt32(11568);
			if (retCode == EmbeddedData.ReadInt32(11572))
			{
				ResetDeviceControls();
				MessageBoxResult result = MessageBox.Show(Properties.Resources.connectErrorMessage);
			}
			else if (retCode == EmbeddedData.ReadInt32(11576))
			{
				ResetDeviceControls();
				MessageBoxResult result2 = MessageBox.Show(Properties.Resources.loginErrorMessage);
			}
			return EmbeddedData.ReadInt32(11580);
		}

		private void ResetDeviceControls()
		{
			expanderPlayback.IsExpanded = EmbeddedData.ReadInt32(11584) != 0;
			detailsExpander.IsExpanded = EmbeddedData.ReadInt32(11588) != 0;
			expanderSettings.IsExpanded = EmbeddedData.ReadInt32(11592) != 0;
			// Setting Cursor to null drops any cursor set on the window.
			this.Cursor = null;
		}

		public void chk_using_device(int did)
		{
			// Convert.ToInt32 throws if the part taken from lastSelectedItemUid is not numeric.
			// The view is cleared only when that part is not the stored sentinel and equals did.
			int ret = Convert.ToInt32(GetSplitPart(lastSelectedItemUid, EmbeddedData.ReadInt32(11596)));
			if (ret != EmbeddedData.ReadInt32(11600))
			{
				if (ret == did)
				{
					RefreshView();
					VideoAreaGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(11604);
					detailGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(11608);
					bottomGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(11612);
					PlaybackGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(11616);
					LayoutGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(11620);
					OverlayCanvas.Visibility = (Visibility)EmbeddedData.ReadInt32(11624);
					mainTabs.Visibility = (Visibility)EmbeddedData.ReadInt32(11628);
					ResetDeviceControls();
					int positions = UpdateVideoWindowPositions();
					// Tabs are cleared, and labels and detail blocks are blanked, after the grids
					// are shown or hidden and positions are recomputed.
					mainTabs.Items.Clear();
					for (int i = EmbeddedData.ReadInt32(11632); i < NameLabels.Length; i += EmbeddedData.ReadInt32(11636))
					{
						NameLabels[i].Text = "";
						DetailBlocks[i].Text = "";
					}
				}
			}
		}

		private void ApplyDeviceSelection(string selection)
		{
			// g_bActivation is set from one stored flag for the duration of the layout change and
			// set again from another at the end.
			g_bActivation = EmbeddedData.ReadInt32(11640) != 0;
			int i;
			// The loop runs over CameraTable.Length but also indexes NameLabels and DetailBlocks,
			// so those arrays must be at least as long. Each row is replaced with a new array of
			// stored length.
			for (i = EmbeddedData.ReadInt32(11644); i < CameraTable.Length; i += EmbeddedData.ReadInt32(11652))
			{
				NameLabels[i].Text = "";
				DetailBlocks[i].Text = "";
				CameraTable[i] = new string[EmbeddedData.ReadInt32(11648)];
			}
			string a = selection;
			// Each known selection string calls a layout handler with null sender and args, then
			// applies a view state. Two strings share the 9-channel branch, and null or unknown
			// strings use the 4-channel handler with a different view state.
			if (a != null && a == EmbeddedStrings.ReadString(2331))
			{
				this.img4ch_MouseDown(null, null);
				ApplyViewState2(EmbeddedData.ReadInt32(11656));
			}
			else if (a != null && (a == EmbeddedStrings.ReadString(11479) || a == EmbeddedStrings.ReadString(11482)))
			{
				this.img9ch_MouseDown(null, null);
				ApplyViewState2(EmbeddedData.ReadInt32(11660));
			}
			else if (a != null && a == EmbeddedStrings.ReadString(11485))
			{
				this.img16ch_MouseDown(null, null);
				ApplyViewState2(EmbeddedData.ReadInt32(11664));
			}
			else
			{
				this.img4ch_MouseDown(null, null);
				ApplyViewState2(EmbeddedData.ReadInt32(11668));
			}
			g_bActivation = EmbeddedData.ReadInt32(11672) != 0;
		}
	}
}
