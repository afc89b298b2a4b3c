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

namespace WpfApplication1
{
	public partial class MainWindow : Window
	{
		/// <summary>
		/// Each check below returns its own code as soon as it fails, so the order decides which
		/// code a caller sees. The channel setting is parsed into channelNumber only after the
		/// device check and the comparison have passed.
		/// </summary>
		private int ApplyPageSettings()
		{
			string a1 = Holder102.Invoke();
			string a2 = (string)SingletonHolder1152.Call(SingletonHolder124.Call(Holder067.Invoke()), EmbeddedStrings.ReadString(11138));
			int workingMode = StateMarkerNine.Invoke(a2);
			string mDownLoadDir = (string)SingletonHolder1152.Call(SingletonHolder124.Call(Holder067.Invoke()), EmbeddedStrings.ReadString(11171));
			if (a2 == null && mDownLoadDir == null)
				return EmbeddedData.ReadInt32(11472);
			if (StateMarkerNine.Invoke(Holder041.Call(deviceInfo, mDownLoadDir)) != EmbeddedData.ReadInt32(11476))
				return EmbeddedData.ReadInt32(11480);
			if (Support.StringComparer.Invoke((string)SingletonHolder1152.Call(SingletonHolder124.Call(Holder067.Invoke()), EmbeddedStrings.ReadString(11192)), EmbeddedStrings.ReadString(203)) == 0)
				return EmbeddedData.ReadInt32(11484);
			if (!IntParser.Invoke((string)SingletonHolder1152.Call(SingletonHolder124.Call(Holder067.Invoke()), EmbeddedStrings.ReadString(11192)), ref channelNumber))
				return EmbeddedData.ReadInt32(11488);

			CultureInfo culture;
			// workingMode 0 to 22 each pick a culture name. Any other value, including a negative
			// one, falls back to the same name as case 0.
			switch (workingMode)
			{
				case 0: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11219)); break;
				case 1: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11230)); break;
				case 2: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11241)); break;
				case 3: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11252)); break;
				case 4: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11263)); break;
				case 5: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11274)); break;
				case 6: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11285)); break;
				case 7: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11296)); break;
				case 8: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11307)); break;
				case 9: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11318)); break;
				case 10: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11329)); break;
				case 11: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11340)); break;
				case 12: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11345)); break;
				case 13: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11356)); break;
				case 14: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11367)); break;
				case 15: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11378)); break;
				case 16: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11389)); break;
				case 17: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11400)); break;
				case 18: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11411)); break;
				case 19: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11422)); break;
				case 20: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11433)); break;
				case 21: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11444)); break;
				case 22: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11455)); break;
				default: culture = Holder007.Invoke(EmbeddedStrings.ReadString(11219)); break;
			}

			// The culture is applied when the first lookup returns null or when the comparison
			// call returns false. Otherwise it is left as it is.
			if (SingletonHolder0992.Invoke() == null)
				SingletonHolder109.Invoke(culture);
			else if (!Holder003.Call(SingletonHolder0992.Invoke(), culture))
				SingletonHolder109.Invoke(culture);
			string dcpPath = Holder102.Invoke();
			string timeFilePath = Holder055.Invoke();
			SingletonHolder0162.Call(SingletonHolder092.Invoke(), culture);
			Token65.Call(SingletonHolder092.Invoke(), culture);
			LoadResourceStrings();

			return EmbeddedData.ReadInt32(11492);
		}
		private void page_value_TextChanged(object sender, TextChangedEventArgs e)
		{
			TextBox tb = (TextBox)sender;
			try
			{
				int val = StateMarkerNine.Invoke(SingletonHolder1132.Call(tb));
				if (val < EmbeddedData.ReadInt32(11496))
				{
					TextBoxHelper.Call(tb, EmbeddedStrings.ReadString(106));
					Token35.Call(tb);
					return;
				}
				int val2 = StateMarkerNine.Invoke(SingletonHolder1132.Call(tb));
				TextBoxHelper.Call(tb, IntFormatter.Invoke(ref val2));
			}
			catch (Exception)
			{
				TextBoxHelper.Call(tb, EmbeddedStrings.ReadString(106));
				Token35.Call(tb);
			}
		}

		private void page_value_KeyDown(object sender, KeyEventArgs e)
		{
			if ((int)SingletonHolder019.Call(e) == EmbeddedData.ReadInt32(11500))
			{
				DockPanel page_value = Holder131.Invoke();
				SingletonHolder008.Call(page_value, EmbeddedStrings.ReadString(11466));
				SingletonHolder0302.Invoke(this, page_value, null);
			}
		}

		private void callArchivePlayer(object sender, RoutedEventArgs e)
		{
			int ret = EmbeddedData.ReadInt32(11504);
			ProcessStartInfo process = SingletonHolder1332.Invoke(archivePlayerPath);
			SingletonHolder0292.Call(process, EmbeddedData.ReadInt32(11508) != 0);
			try
			{
				// A new process is started only when ret ends up equal to the compared value. The
				// branch that brings an existing child's window forward leaves ret unchanged.
				if (childProcess != null)
				{
					if (Holder100.Call(childProcess))
						ret = EmbeddedData.ReadInt32(11512);
					else
					{
						IntPtr window = Holder068.Call(childProcess);
						int width = ShowWindow(SingletonHolder034.Invoke(ref window), EmbeddedData.ReadInt32(11516));
						bool b = SetForegroundWindow(Holder068.Call(childProcess));
					}
				}
				else
					ret = EmbeddedData.ReadInt32(11520);
				if (ret == EmbeddedData.ReadInt32(11524))
					childProcess = SingletonHolder0522.Invoke(process);
			}
			catch (Exception)
			{
				MessageBoxResult result = SingletonHolder1382.Invoke(Holder097.Invoke());
			}
		}

		/// <summary>
		/// dId must be a valid index into deviceStat, or an IndexOutOfRangeException is thrown.
		/// </summary>
		public void setDeviceStat(int dId, int stat)
		{
			deviceStat[dId] = stat;
		}

		private void Window_StateChanged(object sender, EventArgs e)
		{
			if ((int)SingletonHolder020.Invoke(this) == 0 || (int)SingletonHolder020.Invoke(this) == EmbeddedData.ReadInt32(11528))
			{
				if (RowCounts[EmbeddedData.ReadInt32(11532)] == 0)
				{
					int i;
					// Empty slots in ChildWindows are skipped, so a partly filled layout is
					// handled.
					for (i = EmbeddedData.ReadInt32(11548); i < EmbeddedData.ReadInt32(11556); i += EmbeddedData.ReadInt32(11552))
					{
						if (ChildWindows[i] != null)
							SingletonHolder1362.Call(ChildWindows[i]);
					}
				}
				else if ((int)mLastState != EmbeddedData.ReadInt32(11560) && m_view_ocx != null)
					SingletonHolder0772.Call(m_view_ocx);
			}
			// This is stored after the checks above, so the comparison with mLastState always sees
			// the state from before this change.
			mLastState = SingletonHolder020.Invoke(this);
		}

		private int HandleDeviceCode(int retCode)
		{
			// Codes at or above this threshold return at once, without resetting controls or
			// showing a message.
			if (retCode >= EmbeddedData.ReadInt32(11564))
				return EmbeddedData.ReadInt32(11568);
			if (retCode == EmbeddedData.ReadInt32(11572))
			{
				// Controls are reset before the message is shown, so the views are already cleared
				// while it is open.
				ResetDeviceControls();
				MessageBoxResult result = SingletonHolder1382.Invoke(Holder049.Invoke());
			}
			else if (retCode == EmbeddedData.ReadInt32(11576))
			{
				ResetDeviceControls();
				MessageBoxResult result2 = SingletonHolder1382.Invoke(SingletonHolder0422.Invoke());
			}
			return EmbeddedData.ReadInt32(11580);
		}

		private void ResetDeviceControls()
		{
			Token40.Call(expanderPlayback, EmbeddedData.ReadInt32(11584) != 0);
			Token40.Call(detailsExpander, EmbeddedData.ReadInt32(11588) != 0);
			Token40.Call(expanderSettings, EmbeddedData.ReadInt32(11592) != 0);
			SingletonHolder082.Invoke(this, null);
		}

		public void chk_using_device(int did)
		{
			int ret = StateMarkerNine.Invoke(GetSplitPart(lastSelectedItemUid, EmbeddedData.ReadInt32(11596)));
			// Nothing happens when the id parsed from the selected item equals this value or
			// belongs to a different device.
			if (ret != EmbeddedData.ReadInt32(11600))
			{
				if (ret == did)
				{
					RefreshView();
					Holder148.Call(VideoAreaGrid, (Visibility)EmbeddedData.ReadInt32(11604));
					Holder148.Call(detailGrid, (Visibility)EmbeddedData.ReadInt32(11608));
					Holder148.Call(bottomGrid, (Visibility)EmbeddedData.ReadInt32(11612));
					Holder148.Call(PlaybackGrid, (Visibility)EmbeddedData.ReadInt32(11616));
					Holder148.Call(LayoutGrid, (Visibility)EmbeddedData.ReadInt32(11620));
					Holder148.Call(OverlayCanvas, (Visibility)EmbeddedData.ReadInt32(11624));
					Holder148.Call(mainTabs, (Visibility)EmbeddedData.ReadInt32(11628));
					ResetDeviceControls();
					int positions = UpdateVideoWindowPositions();
					SingletonHolder071.Call(ItemsAccessor.Call(mainTabs));
					// The loop is bounded by NameLabels but also indexes DetailBlocks, so
					// DetailBlocks must be at least as long.
					for (int i = EmbeddedData.ReadInt32(11632); i < NameLabels.Length; i += EmbeddedData.ReadInt32(11636))
					{
						Token93.Call(NameLabels[i], "");
						Token93.Call(DetailBlocks[i], "");
					}
				}
			}
		}

		private void ApplyDeviceSelection(string selection)
		{
			// g_bActivation is set here and set again at the end, bracketing the whole selection
			// change.
			g_bActivation = EmbeddedData.ReadInt32(11640) != 0;
			int i;
			// The loop is bounded by CameraTable but also indexes NameLabels and DetailBlocks, so
			// both must be at least as long. Each slot gets a fresh array rather than a cleared
			// one.
			for (i = EmbeddedData.ReadInt32(11644); i < CameraTable.Length; i += EmbeddedData.ReadInt32(11652))
			{
				Token93.Call(NameLabels[i], "");
				Token93.Call(DetailBlocks[i], "");
				CameraTable[i] = new string[EmbeddedData.ReadInt32(11648)];
			}
			string a = selection;
			if (a != null && StringEquality.Invoke(a, EmbeddedStrings.ReadString(2331)))
			{
				StateMarkerOne.Invoke(this, null, null);
				ApplyViewState2(EmbeddedData.ReadInt32(11656));
			}
			else if (a != null && (StringEquality.Invoke(a, EmbeddedStrings.ReadString(11479)) || StringEquality.Invoke(a, EmbeddedStrings.ReadString(11482))))
			{
				SingletonHolder075.Invoke(this, null, null);
				ApplyViewState2(EmbeddedData.ReadInt32(11660));
			}
			else if (a != null && StringEquality.Invoke(a, EmbeddedStrings.ReadString(11485)))
			{
				StateMarkerThree.Invoke(this, null, null);
				ApplyViewState2(EmbeddedData.ReadInt32(11664));
			}
			else
			{
				StateMarkerOne.Invoke(this, null, null);
				ApplyViewState2(EmbeddedData.ReadInt32(11668));
			}
			g_bActivation = EmbeddedData.ReadInt32(11672) != 0;
		}
	}
}
