/*
 * Partial MainWindow code that drives the camera viewer control. It sets up the viewer and sizes
 * it to its grid, and resets a camera slot when a window is right-clicked. It connects or
 * disconnects the camera in a slot using device details looked up from the sequence IDs stored for
 * that slot. It also formats a digit array as a numbered, comma-joined string and re-lays out the
 * tabs when the expander's height changes.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using Forms = System.Windows.Forms;
using System.Windows.Forms.Integration;
using AxViewOCXLib;
using System.Windows.Input;
using System.Text;
using App.Holders;

namespace WpfApplication1
{
	/// <summary>
	/// MainWindow.xaml에 대한 상호 작용 논리
	/// </summary>
	/// 

	public partial class MainWindow : Window
	{
		private void InitializeView3()
		{
			InitializeViewer(0);
			MainGrid_SizeChanged(null, null);

			// Everything after this check uses the viewer control, so a null control leaves the
			// view only initialized and resized.
			if (m_view_ocx == null)
				return;

			m_view_ocx.Width = (int)mainGrid2.ActualWidth;
			m_view_ocx.Height = (int)mainGrid2.ActualHeight;
			m_view_ocx.SetDivision(1, 1);

			ApplyLayoutMode(LayoutIndex);
			RefreshAllCameras();
		}

		/// <summary>
		/// Each character must be a digit or Int32.Parse throws; only '1' adds a number. With st 0,
		/// positions count from the last character, so "101" traces to ", 1 ,, 3". Any other st
		/// counts from the first.
		/// </summary>
		private string BuildDelimitedString(char[] chk_str, int st = 0)
		{
			string strInfo = ", ";
			string strResult = "";

			if (st == 0)
			{
				int i = 1;

				for (int index = chk_str.Length - 1; index >= 0; index--)
				{
					if (Int32.Parse(chk_str[index].ToString()) == 1)
					{
						strResult = strResult + strInfo + String.Format("{0:N0}", i);
						if ((index - 1) >= 0)
							strResult = strResult + " ,";
					}

					i++;
				}
			}
			else
			{
				for (int index = 0; index < chk_str.Length; index++)
				{
					if (Int32.Parse(chk_str[index].ToString()) == 1)
					{
						strResult = strResult + strInfo + String.Format("{0:N0}", index + 1);
						if (index < (chk_str.Length - 1))
							strResult = strResult + " ,";
					}
				}
			}
			return strResult;
		}

		private void Main_expander_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
		{
			// Both known nStat[0] states react only when the height changes; width-only changes
			// and other states do nothing.
			if (nStat[0] == 0) //BackUp
			{
				if (e.NewSize.Height != e.PreviousSize.Height)
				{
					Timeline_tab_SizeChanged(null, null);
					NetivsocLightrServiceTab_SizeChanged(null, null);
					return;
				}
			}
			else if (nStat[0] == 1) //BackUp Done
			{
				if (e.NewSize.Height != e.PreviousSize.Height)
				{
					Timeline_tab_SizeChanged(null, null);
					NetivsocLightrServiceTab_SizeChanged(null, null);
				}
			}
		}

		private void MouseRightClick(object sender, MouseButtonEventArgs e)
		{
			CloseableTabItem cti = ((TabItem)Main_tabControl.SelectedItem) as CloseableTabItem;

			if (cti == null)
			{
				MessageBox.Show(this, StringTable.GetString(6840), StringTable.GetString(25912));
				return;
			}

			// The tab with this tvItem ignores right-clicks.
			if (String.Compare("NetivsocLightrServiceTab", cti.tvItem) == 0)
				return;

			Window win = (Window)sender;

			// The window's Uid must be an integer slot index; that slot's sequence IDs and device
			// type are cleared before the device form may open.
			int nIndex = Int32.Parse(win.Uid);
			cameraSqeID[nIndex] = new string[64];
			deviceTypeList[nIndex] = null;
			string[] strDivInfo = GetViewInfo();
			if (Int32.Parse(strDivInfo[1]) == 1)
			{
				OpenDeviceForm(sender, nIndex);
			}
		}

		/// <summary>
		/// nIndex 0 connects the camera slot in checkCamera[0], and 1 disconnects it. Any other
		/// value only reinitializes the viewer.
		/// </summary>
		private void ApplyCameraState(int nIndex, int[] checkCamera)
		{
			InitializeViewer(0);

			if (nIndex == 0)
			{
				string devName = null;
				string ip = null;
				string deviceType = null;
				string ipPort = null;
				int nChNo = 0;

				// Entry 0 of a slot's sequence array is the device sequence, and entry 1 selects
				// the row of devInfo that supplies the port.
				if ((cameraSqeID[checkCamera[0]] == null) || String.IsNullOrEmpty(cameraSqeID[checkCamera[0]][0]))
				{
					devName = "";
					ip = "";
					ipPort = "";
					deviceType = "";
					nChNo = 0;
				}
				else if (GetDeviceStatus(Int32.Parse(cameraSqeID[checkCamera[0]][0])) == 1)
				{
					//Sqe가 숫자인 경우 DB에서 정보를 가져온다.
					String[] lpszCam = deviceInfo.GetOneDevice(Int32.Parse(cameraSqeID[checkCamera[0]][0]), 1, false);
					if (Int32.Parse(lpszCam[0]) != 0)
					{
						string[][] devInfo = deviceInfo.dev_info(Int32.Parse(cameraSqeID[checkCamera[0]][0]));
						// Retries the lookup up to ten times, 2 ms apart, until devInfo and its
						// first row are present.
						for (int l = 0; l < 10; l++)
						{
							if ((devInfo != null) && (devInfo[0] != null))
							{
								break;
							}
							System.Threading.Thread.Sleep(2);
							devInfo = deviceInfo.dev_info(Int32.Parse(cameraSqeID[checkCamera[0]][0]));
						}
						// Without a second row it shows a message and returns before connecting.
						if ((devInfo == null) || (devInfo[1] == null))
						{
							MessageBox.Show(this, StringTable.GetString(6840), StringTable.GetString(7679));
							return;
						}

						devName = lpszCam[1];
						nChNo = Int32.Parse(lpszCam[2]);
						ip = lpszCam[3];
						deviceType = lpszCam[4];
						// Column 2 of the row is used only when nStat[4] is 1 and display mode 0
						// computes to 1; otherwise column 1.
						if (nStat[4] == 1 && ComputeDisplayMode(0) == 1)
						{
							ipPort = devInfo[Int32.Parse(cameraSqeID[checkCamera[0]][1])][2];
						}
						else
						{
							ipPort = devInfo[Int32.Parse(cameraSqeID[checkCamera[0]][1])][1];
						}
					}
					else
					{
						devName = "";
						ip = "";
						deviceType = "";
						ipPort = "";
						nChNo = 0;
					}
				}
				else
				{
					devName = "";
					ip = "";
					deviceType = "";
					ipPort = "";
					nChNo = 0;
				}

				// Empty fields still reach ConnectCamera here, and PendingState 1 marks a connect
				// in progress.
				LastUidValue = 0;
				PendingState = 1;
				string strAddress = "";
				int nPort = 0;
				ParseAddress(devName, nChNo, ref strAddress, ref nPort);
				m_view_ocx.ConnectCamera(checkCamera[0], strAddress, ipPort, nPort, ip, deviceType);
				m_view_ocx.PlayState(1);
			}
			else if (nIndex == 1)
			{
				LastUidValue = 0;
				// PendingState 0 marks the disconnect.
				PendingState = 0;
				m_view_ocx.DisconnectAt(checkCamera[0]);
			}
		}
	}
}
