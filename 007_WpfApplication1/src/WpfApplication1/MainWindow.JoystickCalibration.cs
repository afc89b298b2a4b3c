/*
 * Handles joystick setup and calibration from the main window and switches the camera viewer
 * between its back and detail states. A setup click aims the USB port at the session's ID range,
 * checks for the device, shows the setup dialog, and may open the adjustment dialog through
 * LoadAdjustment. Values accepted in that dialog go to the device session. The status image
 * reflects nStat[0], which InitializeView, the back-image mouse handlers and OnStateChanged all
 * read or set.
 */
using UsbLibrary;
using System;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Markup;
using System.Xml.Serialization;
using AxViewOCXLib;
using App.Holders;
using static WpfApplication1.DEF_CONFIG;
using static WpfApplication1.DEF_DATABASE;
using static WpfApplication1.DEF_WWS;
namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        private void JS_Setting_Btn(object sender, RoutedEventArgs e)
        {
            // The port is created lazily, so later steps can assume usbPort is not null.
            if (usbPort == null)
            {
                InitializeUsbPort();
            }

            usbPort.VendorId = deviceSession.GetStartIndex();
            usbPort.ProductId = deviceSession.GetEndIndex();
            usbPort.CheckDevicePresent();

            // dvSendActive is read right after the presence check; when it is false the dialog
            // never opens.
            if (dvSendActive == false)
            {
                MessageBoxResult dialogResult = MessageBox.Show("중복 연결 오류");
                return;
            }

            JoyStick_setting window1 = new JoyStick_setting();
            window1.Owner = this;
            // InUseModel tells the setup dialog whether the model check passed for the given
            // arguments.
            window1.InUseModel = deviceInfo.CheckModel("17453", 125);
            Nullable<bool> dr = window1.ShowDialog();

            // Closing the dialog any way other than OK ends the flow, so the adjustment dialog is
            // not shown.
            if (window1.is_press_OK == false)
            {
                return;
            }

            bool Is_ADJ = true;
            // The session must exist before HasValue is called below.
            EnsureSession();

            // Adjustment opens only when the chosen device has no stored value and the user
            // answers No to the prompt. A stored value or a Yes answer leaves Is_ADJ false.
            if (deviceSession.HasValue(window1.JS_selectedDV))
            {
                Is_ADJ = false;
            }
            else
            {
                var result = MessageBox.Show("주의", "보정 안한 경우 기본값이 저장되니 이동 하드웨어를 확인 바랍니다.", MessageBoxButton.YesNo);

                if (result == MessageBoxResult.Yes){
                    Is_ADJ = false;
                }
            }

            if (Is_ADJ == true)
            {
                LoadAdjustment(window1.JS_selectedDV);
            }


        }
        public void JS_ADJ_DefaultValue(string JS_dvID)
        {
            // Entries map in order onto JS_ADJ_RESULT indexes 0 to 9.
            string[] DefaultValue_JS_L = { "34", "40", "40", "34", "48", "57", "63", "66", "67", "68" };
            string[] DefaultValue_JS_R = { "58", "71", "71", "58", "58", "71", "WWS", "WWT", "WWS", "66" };

            // WWS and WWD share the left table. Any other ID leaves JS_ADJ_RESULT unchanged.
            switch (JS_dvID)
            {
                case "WWS":
                case "WWD":
                    ParseAdjustValues(DefaultValue_JS_L);
                    break;
                case "WWT":
                    ParseAdjustValues(DefaultValue_JS_R);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// The TryParse results are not checked. An entry that is not an integer stores 0, so in
        /// the right table the three text entries at indexes 6 to 8 become 0.
        /// </summary>
        private void ParseAdjustValues(string[] tJS_ADJ)
        {
            int tmp_result;
            Boolean ptr = Int32.TryParse(tJS_ADJ[0], out tmp_result);
            adjustSettings.JS_ADJ_RESULT[0] = tmp_result;

            ptr = Int32.TryParse(tJS_ADJ[1], out tmp_result);
            adjustSettings.JS_ADJ_RESULT[1] = tmp_result;

            ptr = Int32.TryParse(tJS_ADJ[2], out tmp_result);
            adjustSettings.JS_ADJ_RESULT[2] = tmp_result;

            ptr = Int32.TryParse(tJS_ADJ[3], out tmp_result);
            adjustSettings.JS_ADJ_RESULT[3] = tmp_result;

            // The loop covers the rest of the array, so its length must not exceed the size of
            // JS_ADJ_RESULT.
            for (int i = 4; i < tJS_ADJ.Length; i++)
            {
                ptr = Int32.TryParse(tJS_ADJ[i], out tmp_result);
                adjustSettings.JS_ADJ_RESULT[i] = tmp_result;
            }
        }
        private void LoadAdjustment(string JS_dvID)
        {
            // A new dialog is created on each call, so adjustSettings always holds the results of
            // the latest session.
            adjustSettings = new JoySticks_Adjust();
            adjustSettings.Owner = this;
            adjustSettings.DeviceId = JS_dvID;
            MainWindow.CallJSTest(this, JS_dvID);

            if (usbPort == null)
            {
                InitializeUsbPort();
            }
            // isOcxReady stays true only while the adjustment dialog is open and is cleared as
            // soon as ShowDialog returns.
            isOcxReady = true;

            usbPort.VendorId = deviceSession.GetStartIndex();
            usbPort.ProductId = deviceSession.GetEndIndex();
            usbPort.CheckDevicePresent();

            if (dvSendActive)
            {
                Nullable<bool> dr = adjustSettings.ShowDialog();
                isOcxReady = false;
                // Values are applied only if the dialog reports a finished adjustment; cancelling
                // leaves the session unchanged.
                if (adjustSettings.is_adj_finish == true)
                {
                    // A false result from ApplyValues means the device is not one the session
                    // accepts values for.
                    var bbc = deviceSession.ApplyValues(adjustSettings.JS_ADJ_RESULT);

                    if (bbc == true)
                    {
                        var JS_Name = deviceSession.ReadSetting(JS_dvID, true);
                        var m_result = MessageBox.Show("장치 셋팅뷰에 장착 항목을 수정합니다.");
                    }
                    else
                    {

                        var m_result = MessageBox.Show("보정 장치가 제한된 조이스틱이 아닙니다.");
                    }
                }
            }
            else
            {
                MessageBoxResult dialogResult = MessageBox.Show("중복 연결 오류");
            }
        }
        /// <summary>
        /// Returns true only when a stored entry exists and the user chooses to go to adjustment;
        /// the adjustment dialog has then already run.
        /// </summary>
        private Boolean CheckCalibrationRequired()
        {
            if (deviceSession == null)
            {
                EnsureSession();
            }
            if (deviceSession.HasEntry())
            {
                if (MessageBox.Show("주의", "셋팅창에서는 저장된 값 수정이 불가합니다. 조이스틱조정을 클릭하면 저장된값을 기반으로 수정 가능합니다. 이동 하시겠습니까? ", MessageBoxButton.YesNo) == MessageBoxResult.Yes){
                    // FindMatchingName supplies the device ID, so the dialog opens for the entry
                    // that is already stored.
                    LoadAdjustment(deviceSession.FindMatchingName()); 
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Creates the session once and keeps it for later calls.
        /// </summary>
        private void EnsureSession()
        {
            if (deviceSession == null)
            {
                deviceSession = new DeviceDescriptor(deviceInfo);
            }
        }
        private void ReinitializeView()
        {
            InitializeView();
        }
        /// <summary>
        /// Resets the click and selection state to their off values before the layout is applied,
        /// so the camera reload below runs against a clean state.
        /// </summary>
        private void InitializeView()
        {
            this.Cursor = Cursors.Wait;
            clickState = SDOFF;
            nStat[0] = NOT;
            SetViewerPosition(WIN_ID, WIN_MODE);
            ApplyLayoutMode(LayoutIndex);
            // In SDON layout only the current camera reloads; any other layout refreshes all
            // cameras.
            if (LayoutIndex == SDON)
            {
                ReloadCurrentCamera();
            }
            else
            {
                RefreshAllCameras();
            }
            ShowViewer();
            StatusImage.Source = (ImageSource)imageConverter.ConvertFromString("img/back.png");
            ResetEntries();
            this.Cursor = null;
        }
        /// <summary>
        /// When the pointer leaves, the image shows the resting look for the current nStat[0].
        /// </summary>
        private void img_back_MouseLeave(object sender, MouseEventArgs e)
        {
            if (nStat[0] == 0)
            {
                StatusImage.Source = (ImageSource)imageConverter.ConvertFromString("img/BACK.png");
            }
            else
            {
                StatusImage.Source = (ImageSource)imageConverter.ConvertFromString("img/back.png");
            }
        }

        /// <summary>
        /// InitializeViewer(1) runs before the branch, so both paths start from a reset viewer.
        /// </summary>
        private void img_back_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.Cursor = Cursors.Wait;
            InitializeViewer(1);
            // With no selection, the handler stops playback if the control exists, hides the
            // viewer and blanks the three labels. Otherwise it rebuilds the view and reselects.
            if (nStat[0] == STS_NOT_SELECT)
            {
                StatusImage.Source = (ImageSource)imageConverter.ConvertFromString("img/BACK.png");
                detailIconImage.Source = (ImageSource)imageConverter.ConvertFromString("img/majorOFF.png");

                if (m_view_ocx != null)
                {
                    m_view_ocx.Stop();
                }

                errorCode = SDOFF;

                SetViewValue(SDON);

                nStat[0] = NOT;
                ClearViewerStatus();
                HideViewer();
                statusLabel.Content = "";
                TimeLabel.Content = "";
                detailLabel.Content = "";
   
            }
         else{
                StatusImage.Source = (ImageSource)imageConverter.ConvertFromString("img/back.png");
                ReinitializeView();

                View_sel();
            
            }
            this.Cursor = null;
        }

        /// <summary>
        /// While hovering, nStat[0] equal to 0 picks the hover image and any other value picks the
        /// pressed image.
        /// </summary>
        private void img_back_MouseMove(object sender, MouseEventArgs e)
        {
            if (nStat[0] == 0)
            {
                StatusImage.Source = (ImageSource)imageConverter.ConvertFromString("img/back_h.png");
            }
            else
            {
                StatusImage.Source = (ImageSource)imageConverter.ConvertFromString("img/back_d.png");
            }
        }

        private void img_back_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateStatusImage2();
        }

        /// <summary>
        /// Maps model number 0 to NOT and SDON to BUSY and refreshes the image. Any other value
        /// throws, so callers must pass one of these two.
        /// </summary>
        private void OnStateChanged(int model_no)
        {
            if (model_no == 0) // 좌석 미선택
            {
                nStat[0] = NOT;
                UpdateStatusImage2();
                TimeLabel.Content = "";
                statusLabel.Content = "";
                return;
            }
            if (model_no == SDON)
            {
                nStat[0] = BUSY;
                UpdateStatusImage2();
                return;
            }
            throw new ArgumentOutOfRangeException("model_no");
        }

    }
}
