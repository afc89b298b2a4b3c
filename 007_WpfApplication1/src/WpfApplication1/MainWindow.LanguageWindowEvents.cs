/*
 * Switches the UI language and forwards device status reads and writes between the main window and
 * the device service. ApplyLanguage takes the language index from the application properties,
 * passes it to every live window, checks the product's customer XML, and then sets the resource
 * and thread cultures. The device helpers call deviceInfo and keep deviceFlags, the local
 * per-device status array, in step with what was sent. The window handlers ask for a login before
 * a close when the camera panel is disabled, restore the main grid after some state changes, and
 * end the process once the window has closed.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;
using System.Diagnostics;
using System.Globalization;

using Microsoft.Win32;

using System.Windows.Forms.Integration;
namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
        public partial class MainWindow : System.Windows.Window
        {
            /// <summary>
            /// Returns 0 when neither SoftName nor ProductName is set, so the culture is left
            /// alone. Returns -1 when the customer XML load does not report 1, and 1 once the
            /// culture is applied.
            /// </summary>
            private int ApplyLanguage()
            {
                String customerName = (String)Application.Current.Properties["SoftName"];
                // A non-numeric SoftName makes Int32.Parse throw. With no SoftName, the index
                // already stored is kept.
                int cur_langID = customerName == null ? selectedLangID : Int32.Parse(customerName);
                selectedLangID = cur_langID;

                // ToArray iterates a snapshot, so the list may change during the loop without
                // breaking it.
                foreach (sub_live_wiondows_info info in liveWindows.ToArray())
                {
                    info.LiveWindow.selectedLangID = cur_langID;
                }

                String ProductNameCustomerName = (String)Application.Current.Properties["ProductName"];
                if (customerName == null && ProductNameCustomerName == null)
                {
                    return 0;
                }
                else if (Int32.Parse(deviceInfo.loadCustomerXml(ProductNameCustomerName)) != 1)
                {
                    return -1;
                }
                else
                    AppKey = ProductNameCustomerName;

                CultureInfo culture;
                int mSellect = cur_langID;
                // Each index from 0 to 22 picks its own culture name. For example, SoftName "3"
                // gives cur_langID 3 and the case 3 name. Any index outside that range falls back
                // to the index 0 culture.
                switch (mSellect)
                {
                    case 0:
                        culture = new CultureInfo("CULTURE_0");
                        break;
                    case 1:
                        culture = new CultureInfo("CULTURE_1");
                        break;
                    case 2:
                        culture = new CultureInfo("CULTURE_2");
                        break;
                    case 3:
                        culture = new CultureInfo("CULTURE_3");
                        break;
                    case 4:
                        culture = new CultureInfo("CULTURE_4");
                        break;
                    case 5:
                        culture = new CultureInfo("CULTURE_5");
                        break;
                    case 6:
                        culture = new CultureInfo("CULTURE_6");
                        break;
                    case 7:
                        culture = new CultureInfo("CULTURE_7");
                        break;
                    case 8:
                        culture = new CultureInfo("CULTURE_8");
                        break;
                    case 9:
                        culture = new CultureInfo("CULTURE_9");
                        break;
                    case 10:
                        culture = new CultureInfo("CULTURE_10");
                        break;
                    case 11:
                        culture = new CultureInfo("CULTURE_11");
                        break;
                    case 12:
                        culture = new CultureInfo("CULTURE_12");
                        break;
                    case 13:
                        culture = new CultureInfo("CULTURE_13");
                        break;
                    case 14:
                        culture = new CultureInfo("CULTURE_14");
                        break;
                    case 15:
                        culture = new CultureInfo("CULTURE_15");
                        break;
                    case 16:
                        culture = new CultureInfo("CULTURE_16");
                        break;
                    case 17:
                        culture = new CultureInfo("CULTURE_17");
                        break;
                    case 18:
                        culture = new CultureInfo("CULTURE_18");
                        break;
                    case 19:
                        culture = new CultureInfo("CULTURE_19");
                        break;
                    case 20:
                        culture = new CultureInfo("CULTURE_20");
                        break;
                    case 21:
                        culture = new CultureInfo("CULTURE_21");
                        break;
                    case 22:
                        culture = new CultureInfo("CULTURE_22");
                        break;
                    default:
                        culture = new CultureInfo("CULTURE_0");
                        break;
                }

                // The resource culture is only replaced when it is unset or differs from the new
                // one. The thread cultures below are set either way.
                if (Properties.Resources.Culture == null)
                {
                    Properties.Resources.Culture = culture;
                }
                else if (!Properties.Resources.Culture.Equals(culture))
                {
                    Properties.Resources.Culture = culture;
                }

                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;

                return 1;
            }

            public void setDeviceStat(int dId, int stat)
            {
                // The status is written to the service first. deviceFlags is then updated even if
                // the call returns a negative result, which only produces a log entry.
                int rst = deviceInfo.cmdSvr_setDeviceStat(dId, (int)Device_info.devCmdStat.STAT_SET_WRITE, stat);
                deviceFlags[dId] = stat;
                if (rst < 0)
                {
                    Common.SysLogWrite(this, "DevInfo", Properties.Resources.log_change_device_stat1);
                }
            }
            /// <summary>
            /// Returns the recording-start constant only when the device's stored flag is
            /// REC_STAT_RECORDING, and 0 for any other flag or a negative id.
            /// </summary>
            private int GetDeviceStatus(int dId)
            {
                int Rec_Stat = 0;
                if (dId < 0)
                    return Rec_Stat;

                if (deviceFlags[dId] == (int)recStat.REC_STAT_RECORDING)
                    Rec_Stat = CMSLiveRecord.VI_OCX_REC_STAT_START;

                return Rec_Stat;
            }

            /// <param name="dId">devID</param>
            /// <param name="cmd">0： 设置. 1： 数量. 其他： 查询</param>
            /// <param name="stat">设置值</param>
            /// <returns>0:成功.  其他：失败</returns>
            private int ReadOrWriteDeviceValue(int dId, int cmd = 0, int stat = 0)
            {
                int rst;

                if (dId < 0)
                    return -1;

                // For cmd 0 a negative service result is logged but still reported as 0. Only an
                // exception gives -1.
                if (cmd == 0)
                {
                    try
                    {
                        // The stat value is sent with the STAT_SET_READ command, and the same
                        // value is then stored in deviceFlags.
                        rst = deviceInfo.cmdSvr_setDeviceStat(dId, (int)Device_info.devCmdStat.STAT_SET_READ, stat);
                        deviceFlags[dId] = stat;
                        if (rst < 0)
                        {
                            Common.SysLogWrite(this, "DevInfo", Properties.Resources.log_change_device_stat2);
                        }
                        rst = 0;
                    }
                    catch (Exception)
                    {
                        rst = -1;
                    }
                }
                else
                {
                    // cmd 1 returns the number of tracked devices. Any other non-zero cmd returns
                    // the stored flag for dId, which must be within the array.
                    if (cmd == 1)
                        return deviceFlags.Length;
                    return deviceFlags[dId];
                }
                return rst;
            }
            private void Window_StateChanged(object sender, EventArgs e)
            {
                if (this.WindowState == WindowState.Minimized || this.WindowState == WindowState.Normal)
                {
                    // The grid is only restored when nStat[0] is non-zero and the previous state
                    // was not maximized. For example, going from Maximized to Normal skips the
                    // block.
                    if (nStat[0] != 0 && mLastState != WindowState.Maximized)
                    {
                        if (m_view_ocx != null)
                        {
                            SELSAVIACommon.OCXEventSortAncestorIsWindow(m_view_ocx);
                        }
                        mainGrid.Visibility = Visibility.Visible;
                    }
                }
                // The state is recorded after the check so the next change can compare against it.
                mLastState = this.WindowState;
            }

            private void Window_closed(object sender, EventArgs e)
            {
                // The closing handler is run with fresh args, and the process is then killed
                // whatever that handler sets on them.
                this.Window_Closing(null, new System.ComponentModel.CancelEventArgs());
                Process.GetCurrentProcess().Kill();
            }


            private void cmsSnapShotFTP_setting(object sender, RoutedEventArgs e)
            {
                FTP_setting fTP_Setting = new FTP_setting(deviceInfo);
                // Setting the owner keeps the modal FTP dialog tied to the main window.
                fTP_Setting.Owner = this;
                bool? tmpFlag = fTP_Setting.ShowDialog();
            }

            /// <summary>
            /// 单通道设置
            /// </summary>
            /// <param name="dvID">设备ID</param>
            public void Init_setParaToOcx(string ip, string port, string user, string passwd, string dvName, int dvID)
            {
                InitializeConfigOcx();
                int digitalPortNum = 8901;
                // The out parameter replaces the initial 8901. A non-numeric port ends setup
                // before any login is tried.
                if (isNumberic(port, out digitalPortNum) == false)
                    return;
                string strIP = "";
                int nPort = 0;
                bool flag = checkViArgOK(ip, digitalPortNum, ref strIP, ref nPort);
                // A negative login result counts as failure. The device's "user" argument is then
                // set to an empty string and the device name is shown in a message box.
                int ret = authorityLogon(mConfigOcx, strIP, nPort, user, passwd);
                if (ret < 0)
                {
                    bool ret1 = deviceInfo.cmdSvr_set_DevArg(dvID, "user", "", false);
                    MessageBoxResult messageBoxResult = MessageBox.Show(this, Properties.Resources.NameDVLoginFailed + ": " + dvName);//设备登录失败
                }
            }
        


        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
            {
                // Closing while the camera panel is disabled needs a successful login. Any other
                // login result cancels the close.
                if (CameraPanel.IsEnabled != true)
                {
                    LoginWnd loginWnd = new LoginWnd((int)EVO_Common.LoginProcessMode.LoginUI);
                    bool? tmpFlag = loginWnd.ShowDialog();
                    if (loginWnd.isAccPassOK != (int)EVO_Common.Process_Result.Success)
                        e.Cancel = true;
                }
            }




        // 响应Esc按键.
            private void Window_KeyUp(object sender, KeyEventArgs e)
            {
                // Releasing Escape calls the snapshot save handler with null sender and args.
                if ((int)e.Key == (int)Key.Escape)
                    cmsSnapShot_Save(null, null);
            }

        }
    }
