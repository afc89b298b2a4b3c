using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using AxViewOCXLib;
using App.Holders;

namespace WpfApplication1 {
	public partial class MainWindow {
		private void UpdateStatusImage2() {
			if (nStat[BlobReader.ReadInt32(13388)] == 0) {
				StatusImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(17639));
				return;
			}
			StatusImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(17542));
		}

		private void OnPlayTime(object sender, _DViewOCXEvents_PlayTimeEvent evt) {
			playTimeEvent = evt;
			// ToLocalTime treats a Utc or Unspecified base as UTC; a Local base is unchanged.
			var dateTime = new DateTime(BlobReader.ReadInt32(13392), BlobReader.ReadInt32(13396), BlobReader.ReadInt32(13400), BlobReader.ReadInt32(13404), BlobReader.ReadInt32(13408), BlobReader.ReadInt32(13412), (DateTimeKind)BlobReader.ReadInt32(13416)).ToLocalTime();
			// The event's localTime is added as seconds past that local base.
			dateTime = dateTime.AddSeconds((double)evt.localTime);
			var year = Convert.ToString(dateTime.Year);
			var month = PadLeftToLength(Convert.ToString(dateTime.Month), BlobReader.ReadInt32(13420));
			var day = PadLeftToLength(Convert.ToString(dateTime.Day), BlobReader.ReadInt32(13424));
			var itemAsString = "";
			itemAsString = BuildTimeText(year, month, day, BlobReader.ReadInt32(13428));
			itemAsString = itemAsString + BuildLogEntry(Convert.ToString(dateTime.Hour), Convert.ToString(dateTime.Minute), Convert.ToString(dateTime.Second), BlobReader.ReadInt32(13432));
			// The label changes only for the matching status; playTimeEvent is stored either way.
			if (nStat[BlobReader.ReadInt32(13436)] == BlobReader.ReadInt32(13440)) {
				TimeLabel.Content = itemAsString;
			}
		}

		private string BuildLogEntry(string Hour, string Minute, string Second, int _MakeStyle = -1) {
			var result = "";
			// -1 means use the current activeMode.
			if (_MakeStyle == -1) {
				_MakeStyle = activeMode;
			}
			var hourText = "";
			var suffix = "";
			string[] parts;
			// Styles other than this one and 0 leave hourText empty.
			if (_MakeStyle == BlobReader.ReadInt32(13536)) {
				hourText = PadLeftToLength(Hour, BlobReader.ReadInt32(13540));
			} else if (_MakeStyle == 0) {
				parts = BuildPageArguments(Hour);
				suffix = parts[BlobReader.ReadInt32(13544)];
				hourText = PadLeftToLength(parts[BlobReader.ReadInt32(13548)].Trim(), BlobReader.ReadInt32(13552));
			}

			result = result + StringTable.GetString(905) + hourText + StringTable.GetString(470) + PadLeftToLength(Minute, BlobReader.ReadInt32(13580)) + StringTable.GetString(470) + PadLeftToLength(Second, BlobReader.ReadInt32(13592));
			if (_MakeStyle == 0) {
				// Style 0 swaps the placeholder string for the suffix split off the hour.
				result = result.Replace(StringTable.GetString(1), suffix);
			}

			return result;
		}

		private string BuildTimeText(string Year, string Month, string Day, int _MakeStyle = -1) {
			// -1 means use the current dateFormatIndex.
			if (_MakeStyle == -1) {
				_MakeStyle = dateFormatIndex;
			}
			string result;
			// 1 gives month-day-year, 2 day-month-year, anything else year-month-day.
			switch (_MakeStyle) {
				case 1:
					result = Month + StringTable.GetString(902) + Day + StringTable.GetString(902) + Year;
					break;
				case 2:
					result = Day + StringTable.GetString(902) + Month + StringTable.GetString(902) + Year;
					break;
				default:
					result = Year + StringTable.GetString(902) + Month + StringTable.GetString(902) + Day;
					break;
			}

			return result;
		}

		private void ResetViewer() {
			CameraPanel.Visibility = (Visibility)BlobReader.ReadInt32(13596);
			CameraPanel.Opacity = BlobReader.ReadDouble(13600);
			// A failing Start is ignored, so the panel reset above still stands.
			try {
				processHandle.Start();
			} catch (Exception) {
				// ignored
			}
		}
	}
}
