/*
 * Handles the playback and search controls of the main window. The time-search handlers build a
 * request string from the selected calendar date and combo-box indices and pass it to
 * SetViewState. SetViewState then resets the panels and tabs and stores the request.
 * ShowRedLetterDays asks the device for the dates of the displayed month, records each one in a
 * RedLetterDayConverter, and then moves the calendar away and back so it redraws. The smaller
 * helpers fill combo boxes with formatted numbers and pack a radio-button choice into rowStates as
 * a weighted sum.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using System.Xaml;
using System.Runtime.CompilerServices;
using System.Windows.Markup;
using System.Windows.Interop;
using System.Windows.Ink;
using Support;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace WpfApplication1
{
	public partial class MainWindow
	{
		private void ckSearchRange_Unchecked(object sender, RoutedEventArgs e)
		{
			// The four enable states come from stored flags, so unchecking the box applies its own
			// fixed set of states rather than inverting the current ones.
			dayRangeBox.IsEnabled = EmbeddedData.ReadInt32(13964) != 0;
			monthRangeBox.IsEnabled = EmbeddedData.ReadInt32(13968) != 0;
			timeComboBox.IsEnabled = EmbeddedData.ReadInt32(13972) != 0;
			layoutComboBox.IsEnabled = EmbeddedData.ReadInt32(13976) != 0;
		}


		private void ckSearchRange_Checked(object sender, RoutedEventArgs e)
		{
			dayRangeBox.IsEnabled = EmbeddedData.ReadInt32(13980) != 0;
			monthRangeBox.IsEnabled = EmbeddedData.ReadInt32(13984) != 0;
			timeComboBox.IsEnabled = EmbeddedData.ReadInt32(13988) != 0;
			layoutComboBox.IsEnabled = EmbeddedData.ReadInt32(13992) != 0;
		}


		private void play_by_time_btn_Click(object sender, RoutedEventArgs e)
		{
			infoLabelThree.Content = "";
			int dayIndex = dayComboBox.SelectedIndex;
			int monthIndex = monthComboBox.SelectedIndex;
			int channelIndex = channelComboBox.SelectedIndex;
			string request = EmbeddedStrings.ReadString(3020);
			string prefix = request;
			// The info label is cleared even when no date is selected, so it stays blank on this
			// early return.
			if (!Calendar.SelectedDate.HasValue)
			{
				return;
			}
			DateTime date = Calendar.SelectedDate.Value;
			string yearText = date.Year.ToString();
			string monthText = string.Format(EmbeddedStrings.ReadString(409), date.Month);
			string dayText = string.Format(EmbeddedStrings.ReadString(409), date.Day);
			// The request is the prefix, then the year, month and day. The three combo indices are
			// appended after it, each with the same format, and an unselected combo adds -1.
			request = string.Concat(prefix, yearText, monthText, dayText);
			request = string.Concat(request, string.Format(EmbeddedStrings.ReadString(409), dayIndex), string.Format(EmbeddedStrings.ReadString(409), monthIndex), string.Format(EmbeddedStrings.ReadString(409), channelIndex));
			SetViewState(EmbeddedData.ReadInt32(13996), request);
		}


		/// <summary>
		/// With the default format, each index is printed as two digits, so 7 becomes "07". Items
		/// run from a stored start up to, but not including, count.
		/// </summary>
		private ComboBox CreateNumberComboBox(int count, int size, Thickness margin, string format = "{0:00}")
		{
			ComboBox comboBox = new ComboBox();
			comboBox.Width = size;
			comboBox.Margin = margin;
			for (int i = EmbeddedData.ReadInt32(14000); i < count; i += EmbeddedData.ReadInt32(14004))
			{
				comboBox.Items.Add(string.Format(format, i));
			}
			return comboBox;
		}


		private int ComputeWeightedSum(string[] values)
		{
			// Each entry i adds a stored base raised to the power i, times the entry's integer
			// value, to a stored starting value. The total is truncated to int, and an entry that
			// is not a number throws in Convert.ToInt32.
			double sum = EmbeddedData.ReadDouble(14012);
			for (int i = EmbeddedData.ReadInt32(14020); i < values.Length; i += EmbeddedData.ReadInt32(14032))
			{
				sum += Math.Pow(EmbeddedData.ReadDouble(14024), i) * Convert.ToInt32(values[i]);
			}
			return ((int)(sum));
		}


		private void rb_checked(object sender, RoutedEventArgs e)
		{
			RadioButton r = (RadioButton)(sender);
			string d = r.Uid.ToString();
			// The array holds one slot per device, and deviceCode gives the number of devices.
			// Only the slot at the radio button's Uid gets the first string, and every other slot
			// gets the second.
			string[] s = new string[Convert.ToInt32(deviceCode)];
			int p = EmbeddedData.ReadInt32(14036);
			for (; p < Convert.ToInt32(deviceCode); p += EmbeddedData.ReadInt32(14040))
			{
				if (p == Convert.ToInt32(d))
				{
					s[p] = EmbeddedStrings.ReadString(106);
				}else {
					s[p] = EmbeddedStrings.ReadString(200);
				}
			}
			// str is the same array object as rowStates, so the write below changes rowStates
			// itself.
			string[] str = rowStates;
			int strq0 = EmbeddedData.ReadInt32(14044);
			int strd0 = ComputeWeightedSum(s);
			str[strq0] = strd0.ToString();
		}


		private void ShowRedLetterDays()
		{
			string[] settings = deviceInfo.get_device_info(channelNumber, EmbeddedData.ReadInt32(14048), EmbeddedData.ReadInt32(14052) != 0);
			string address = settings[EmbeddedData.ReadInt32(14056)];
			string user = settings[EmbeddedData.ReadInt32(14060)];
			string password = settings[EmbeddedData.ReadInt32(14064)];
			int port = Convert.ToInt32(settings[EmbeddedData.ReadInt32(14068)]);
			string resolvedAddress = "";
			int resolvedPort = EmbeddedData.ReadInt32(14072);
			// The address and port read from the settings are resolved into the address and port
			// actually used for the connection.
			Global.getDestinationAddressPort(address, port, ref resolvedAddress, ref resolvedPort);
			// Nothing is marked if handling the query result gives 0.
			if (HandleDeviceCode(QueryConfigItem(resolvedAddress, resolvedPort, user, password)) == 0)
			{
				return;
			}
			int configItem = EmbeddedData.ReadInt32(14076);
			RedLetterDayConverter converter = new RedLetterDayConverter();
			converter.clearDict();
			// The device is queried only on the iteration where k equals a stored value. The month
			// it asks for is shifted from the displayed month by k less a stored offset.
			for (int k = EmbeddedData.ReadInt32(14080); k < EmbeddedData.ReadInt32(14140); k += EmbeddedData.ReadInt32(14136))
			{
				if (k == EmbeddedData.ReadInt32(14084))
				{
					configItem = EmbeddedData.ReadInt32(14088);
					configValue = new VariantWrapper(configItem);
					string[] yearMonth = new string[EmbeddedData.ReadInt32(14092)];
					yearMonth[EmbeddedData.ReadInt32(14096)] = Calendar.DisplayDate.Year.ToString();
					int month = Calendar.DisplayDate.Month - EmbeddedData.ReadInt32(14104) + k;
					yearMonth[EmbeddedData.ReadInt32(14100)] = month.ToString();
					dateArray = new VariantWrapper(yearMonth);
					int count = GetConfigItem(dateCount);
					string[] dates = (string[])dateArray;
					// Each date o is read from three positions of the returned array that are
					// computed from o. These give its year, month and day, and each resulting date
					// is recorded in the converter.
					for (int o = EmbeddedData.ReadInt32(14108); o < count; o += EmbeddedData.ReadInt32(14132))
					{
						DateTime day = new DateTime(
							Convert.ToInt32(dates[o * EmbeddedData.ReadInt32(14112)]),
							Convert.ToInt32(dates[o * EmbeddedData.ReadInt32(14116) + EmbeddedData.ReadInt32(14120)]),
							Convert.ToInt32(dates[o * EmbeddedData.ReadInt32(14124) + EmbeddedData.ReadInt32(14128)]));
						converter.setDict(day, EmbeddedStrings.ReadString(11609));
					}
				}
			}
			DateTime displayDate = Calendar.DisplayDate;
			// refreshStage is set before each DisplayDate change. Moving the display away by a
			// stored number of months and then back makes the Calendar lay out the month again.
			refreshStage = EmbeddedData.ReadInt32(14144);
			Calendar.DisplayDate = displayDate.AddMonths(EmbeddedData.ReadInt32(14148));
			refreshStage = EmbeddedData.ReadInt32(14152);
			Calendar.DisplayDate = displayDate;
		}

		private void MainWindow_Click(object sender, RoutedEventArgs e)
		{
			switch (modeComboBox.SelectedIndex) 
			{
				case 1:
				RadioButton rdq = (RadioButton)(sender);
				string r0 = rdq.Uid;
				break;
				case 2:
				CheckBox qcb = (CheckBox)(sender);
				string r1 = qcb.Uid;
				break;
				default:
					break;
			}
		}


		private void search_btn_Click(object sender, RoutedEventArgs e)
		{
			infoLabelThree.Content = "";
			// The wait cursor is shown while the handlers below run, and null restores the default
			// cursor. The handlers are called with null sender and args, so they must not use
			// them.
			this.Cursor = Cursors.Wait;
			this.DoCheckBoxClick(null, null);
			this.ApplyChannelSelection(null, null);
			refresh_combobox();
			this.Cursor = null;
		}


		private void SetViewState(int qmq, string qerr)
		{
			// Only a first argument of 0 changes the view, and every other value leaves it as it
			// is.
			if (qmq == 0)
			{
				RefreshChannels();
				ApplyPanelVisibility();
				LoadPageRows();
				PlaybackGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(14160);
				mainTabs.Visibility = (Visibility)EmbeddedData.ReadInt32(14164);
				bottomGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(14168);
				// Pumping the message queue here lets the visibility changes show before the
				// request is stored and the tabs are rebuilt.
				System.Windows.Forms.Application.DoEvents();
				pageNames[EmbeddedData.ReadInt32(14172)] = qerr;
				RowCounts[EmbeddedData.ReadInt32(14176)] = EmbeddedData.ReadInt32(14180);
				// When the tab count equals a stored number, the tab at a stored index is replaced
				// if its header differs from durationText. When there are no tabs, a single one is
				// added.
				if (mainTabs.Items.Count == EmbeddedData.ReadInt32(14184))
				{
					CloseableTabItem vcq = (CloseableTabItem)mainTabs.Items[EmbeddedData.ReadInt32(14188)];
					if (vcq.Header.ToString() != durationText.Text)
					{
						mainTabs.Items.Remove(vcq);
						CloseableTabItem ti = new CloseableTabItem();
						ti.Header = durationText.Text;
						int iint = mainTabs.Items.Add(ti);
						ti.IsSelected = EmbeddedData.ReadInt32(14192) != 0;
					}
				}else if (mainTabs.Items.Count == 0)
				{
					CloseableTabItem tci = new CloseableTabItem();
					tci.Header = durationText.Text;
					int imk = mainTabs.Items.Add(tci);
					tci.IsSelected = EmbeddedData.ReadInt32(14196) != 0;
				}
				SetCurrentStep(ItemCount, EmbeddedData.ReadInt32(14200) != 0);
				RefreshPage(EmbeddedData.ReadInt32(14204));
			}
		}


		private void dg_MouseDoubleClick(object sender, RoutedEventArgs e)
		{
			DataGrid grid = sender as DataGrid;
			if (grid == null || grid.SelectedIndex < 0)
			{
				return;
			}
			// The selected row's id is the number in the first field of its rows entry, so the
			// entry is found also when the grid is sorted.
			int index = Array.FindIndex(rows, row => row[0] == ((MyData)grid.SelectedItem).id.ToString());
			// A stored field of the matched row is passed on as the request text.
			SetViewState(EmbeddedData.ReadInt32(14208), rows[index][EmbeddedData.ReadInt32(14212)]);
		}
	}
}
