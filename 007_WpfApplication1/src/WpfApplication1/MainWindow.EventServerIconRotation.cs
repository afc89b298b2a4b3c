/*
 * Routes per-channel PTZ clicks, launches the event server helper process and its EventList
 * window, and reads or saves the event server port in the ini settings. It also gathers canvas
 * corner coordinates for the cross screen and swaps button images as the mouse presses, hovers or
 * leaves. Camera icons turn through a fixed range of orientations, and a selected icon panel can
 * be deleted. ApplyCameraRotation and the icon delete rely on selectedPanel and selectedImage
 * already pointing at the current icon, and every image swap goes through the shared
 * imageConverter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Diagnostics;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Windows.Media.Animation;


namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        #region FUnc

        #region SPOT info
        /// <summary>
        /// 각 chanel PTZ 버튼 클릭 시 chanel 별로 분기 처리 하는 부분
        /// </summary>
        /// <param name="sender">DockPanel</param>
        /// <param name="e"></param>
        /// <returns></returns>
        private void PTZ_QPST(object sender, MouseButtonEventArgs e)
        {
            // 현재 상태 구하기.
            int row = Convert.ToInt32((sender as DockPanel).Tag);
            // Only Tags 0 to 9 reset a quick panel. InitializeConfigOcx runs afterwards for every
            // value.
            switch (row)
            {
                case 0: ResetQuick1(); break;
                case 1: ResetQuick2(); break;
                case 2: ResetQuick3(); break;
                case 3: ResetQuick4(); break;
                case 4: ResetQuick5(); break;
                case 5: ResetQuick6(); break;
                case 6: ResetQuick7(); break;
                case 7: ResetQuick8(); break;
                case 8: ResetQuick9(); break;
                case 9: ResetQuick10(); break;
            }
            InitializeConfigOcx();

            // A result other than Define.MaximumStackCount takes the download path and returns
            // early, so the PTZ handlers below run only when EnsureCameraConnected returns exactly
            // that value.
            if(EnsureCameraConnected() != Define.MaximumStackCount)
            {
                // nStat[Define.SpotIndex] picks the camera row in cameraSqeID, and the Tag is
                // turned back into a string for the download call.
                cameraClient.DownloadPage(cameraSqeID[nStat[Define.SpotIndex]][Define.SqeIndex], Define.Directory, "", "", Convert.ToString((sender as DockPanel).Tag), "");
                return; // 끝내기.
            }

            // This parses the same Tag again, so ctr always equals row.
            int ctr = Convert.ToInt32((sender as DockPanel).Tag);

            // 버튼에 따른 분기
            switch (ctr)
            {
                // Tags outside 0 to 9 reach no handler.
                default:
                    return;
                case 0:
                    // Each handler is passed null as its event args, so any use of e inside these
                    // handlers would throw a NullReferenceException.
                    event_Ptz1_MouseDoubleClick(sender, null);
                    break;
                case 1:
                    event_Ptz2_QPST_MouseDoubleClick(sender, null);
                    break;
                case 2:
                    event_Ptz3_QPST_MouseDoubleClick(sender, null);
                    break;
                case 3:
                    event_Ptz4_QPST_MouseDoubleClick(sender, null);
                    break;
                case 4:
                    event_Ptz5_QPST_MouseDoubleClick(sender, null);
                    break;
                case 5:
                    event_Ptz6_QPST_MouseDoubleClick(sender, null);
                    break;
                case 6:
                    event_Ptz7_QPST_MouseDoubleClick(sender, null);
                    break;
                case 7:
                    event_Ptz8_QPST_MouseDoubleClick(sender, null);
                    break;
                case 8:
                    event_Ptz9_QPST_MouseDoubleClick(sender, null);
                    break;
                case 9:
                    event_Ptz10_QPST_MouseDoubleClick(sender, null);
                    break;

            }
           
        }

        #endregion SPOT info

        #region Event Server

        /// <summary>
        /// 햔재 EventServer 의 PreView와 같은 기능의 EventList를 실행시켜 주주는 함수함수
        /// </summary>
        private void StartEventServer()
        {
            // Because || short-circuits, eventPlayback is only read when isRunning is true, so it
            // must already exist by then. A new process and window are created when nothing is
            // running or when the previous EventList is closing.
            if (isRunning == false || eventPlayback.is_closing)
            {
                OperatingSystem osInfo = Environment.OSVersion;
                int Port = ReadPort();
                Process jkBareBoneApp = new Process();

                ProcessStartInfo jkProcessStartInfo = new ProcessStartInfo();
                jkProcessStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                if (osInfo.Version.Major < 6)
                {
                    jkProcessStartInfo.Arguments = string.Format("{0}{1}{2}", "/c start http://localhost:", Port, @"/eventList.html");
                }
                else
                {
                    jkProcessStartInfo.Arguments = string.Format("{0}{1}", "/c -port ", Port);
                }
                jkProcessStartInfo.FileName = "cmd.exe";

                jkBareBoneApp.StartInfo = jkProcessStartInfo;
                jkBareBoneApp.Start();

                // The new EventList gets the playback callback, device info and port before Show,
                // and isRunning stays true until code elsewhere clears it.
                isRunning = true;
                eventPlayback = new EventList();
                eventPlayback.call_Playback = call_Playback;
                eventPlayback.dv = deviceInfo;
                eventPlayback.port = Port;
                eventPlayback.Show();
            }
            else
            {
                // When the window is already open, it is brought to the front instead of starting
                // a second process and window.
                bool is_active = eventPlayback.Activate();
            }
        }

        /// <summary>
        /// 옵션 파일에 저장된 포트를 가져오는 함수
        /// </summary>
        /// <returns></returns>
        private int ReadPort()
        {
            string Port = deviceInfo.GetIni(Define.E_PORT, Define.Normal);
            int PortInt;
            // A missing or non-numeric value falls back to Define.PortDefault. For example "9000"
            // returns 9000, while "abc" or null returns PortDefault.
            if (Port == null || !Int32.TryParse(Port, out PortInt))
            {
                PortInt = Define.PortDefault;
            }
            return PortInt;
        }

        /// <summary>
        /// 이벤트 서버 세팅창을 띄우는 함수
        /// </summary>
        private void ES_Setting_Btn(object sender, RoutedEventArgs e)
        {
            event_server_setting eventServerSetting = new event_server_setting();
            eventServerSetting.Owner = this;
            // The dialog starts with the port currently stored in the ini, or the default if none
            // is stored.
            eventServerSetting.port = ReadPort();
            bool? res = eventServerSetting.ShowDialog();
            // The ini is written only when the dialog reports a changed port, whatever ShowDialog
            // returned. An EventList that is already open keeps the port it was created with.
            if (eventServerSetting.Is_port_changed)
            {
                bool isUpdate = deviceInfo.UpdateIni(Define.E_PORT, eventServerSetting.port.ToString(), Define.I_Setting_Vaild);
            }
        }
        #endregion Event Server

        #region CROSS_SCREEN

        /// <summary>
        /// 십자가 화면을 만들어 위치 (x,y)를 가져온는 Container 생성
        /// </summary>
        private Dictionary<string, CrossScreen_CoordinateContainer> BuildCrossScreenCoordinates()
        {
            CrossScreen crossScreen = new CrossScreen();
            CrossScreen_PositionContainer crossScreenPositionContainer = new CrossScreen_PositionContainer();
            // Row one and row two canvas positions are cast to int, which truncates fractions, so
            // 12.7 becomes 12.
            crossScreenPositionContainer.x1 = (int)CrossScreen.getWorkingCanvas_X(this);
            crossScreenPositionContainer.y1 = (int)CrossScreen.getWorkingCanvas_Y(this);
           
            crossScreenPositionContainer.x2 = (int)CrossScreen.getWorkingCanvasRow2_X(this);
            crossScreenPositionContainer.y2 = (int)CrossScreen.getWorkingCanvasRow2_Y(this);
            return crossScreen.getPotionContainer(crossScreenPositionContainer);
        }


        #endregion CROSS_SCREEN
        #endregion FUnc

        #region ET
        /// <summary>
        /// The rotate button shows the pressed image on MouseDown, the hover image on MouseUp and
        /// MouseMove, and the normal image on MouseLeave.
        /// </summary>
        private void imgRotateCam_MouseDown(object sender, MouseButtonEventArgs e)
        {
            (sender as System.Windows.Controls.Image).Source =
                (ImageSource)imageConverter.ConvertFrom(Define.PTZ_PUA);
        }

        private void imgRotateCam_MouseUp(object sender, MouseButtonEventArgs e)
        {
            (sender as System.Windows.Controls.Image).Source =
                (ImageSource)imageConverter.ConvertFrom(Define.PTZ_MOUSE_OVER);

            // 눌렀을 때만 회전
            if (e.ChangedButton == MouseButton.Left)
            {
                // A left release turns the icon the MINUS way. A button whose numeric value equals
                // Define.RIGHT_BUTTON_DOWN turns it the PLUS way, and any other button only swaps
                // the image.
                ApplyCameraRotation(Define.MINUS);
            }
            else if ((int)e.ChangedButton == Define.RIGHT_BUTTON_DOWN)
            {
                ApplyCameraRotation(Define.PLUS);
            }
        }

        private void imgRotateCam_MouseLeave(object sender, MouseEventArgs e)
        {
            (sender as System.Windows.Controls.Image).Source =
                (ImageSource)imageConverter.ConvertFrom(Define.PTZ_NORMAL);
        }
        private void imgRotateCam_MouseMove(object sender, MouseEventArgs e)
        {
            (sender as System.Windows.Controls.Image).Source =
                (ImageSource)imageConverter.ConvertFrom(Define.PTZ_MOUSE_OVER);
        }
        /// <summary>
        /// The icon is found by selectedPanel.Name, so selectedPanel must be set and FindIconByName
        /// must return a control, or the CAM_CV read throws. A clickKey other than PLUS or MINUS
        /// leaves temp at NOMAL_ROTATION_VALUE.
        /// </summary>
        private void ApplyCameraRotation(string clickKey)
        { // 오른쪽일때 + Plus, 왼쪽일 때 Minus
            EmapIconLiveControl tempObj = FindIconByName(selectedPanel.Name);
            int temp = Define.NOMAL_ROTATION_VALUE;
            if (string.Compare(clickKey, Define.PLUS) == 0)
            {
                // PLUS at CAM_CV2 wraps to CAM_CV1, and otherwise adds STEP_ROTATION. MINUS at 0
                // wraps to CAM_CV2, and otherwise subtracts STEP_ROTATION.
                if ((int)tempObj.CAM_CV == Define.CAM_CV2)
                {
                    temp = Define.CAM_CV1;
                }
                else
                {
                    temp = ((int)tempObj.CAM_CV + Define.STEP_ROTATION);
                }
            }
            else if (string.Compare(clickKey, Define.MINUS) == 0)
            {
                if ((int)tempObj.CAM_CV == 0)
                {
                    temp = Define.CAM_CV2;
                }
                else
                {
                    temp = ((int)tempObj.CAM_CV - Define.STEP_ROTATION);
                }
            }

            // The bitmap is loaded from temp before CAM_CV is stored. LoadIconBitmap clamps only
            // the image index, so CAM_CV keeps the unclamped temp.
            tempObj.img_cam.Source = LoadIconBitmap(Define.PTZ_ROT, temp);

            tempObj.CAM_CV = temp;
        }

        #endregion ET


        #region QPST
        #region path_Source

        /// <summary>
        /// path 에 따른 각 각도의 uri 를 가져오는 함수
        /// </summary>
        /// <param name="Path"></param>
        /// <param name="Port"></param>
        /// <returns></returns>
        private System.Windows.Media.Imaging.BitmapImage LoadIconBitmap(string Path, int Port)
        {
            System.Windows.Media.Imaging.BitmapImage image = null;
            // The Port parameter is used as an orientation index here, and any value above CAM_CV1
            // is drawn with the CAM_CV2 image.
            if (Port > Define.CAM_CV1)
            {
                Port = Define.CAM_CV2;
            }
            string tempUri;
            // PTZ_ROT takes file names starting at offset CAM_CV, and any other path starts at
            // LOGO. For example, Port 2 with PTZ_ROT reads iconFileNames[CAM_CV + 2].
            if (string.Compare(Path, Define.PTZ_ROT) == 0)
            {
                tempUri = iconFolder + iconFileNames[CAM_CV + Port];
            }
            else
            {
                tempUri = iconFolder + iconFileNames[LOGO + Port];
            }
            // new Uri(string) needs iconFolder plus the file name to form an absolute URI, or it
            // throws UriFormatException.
            image = new BitmapImage(new Uri(tempUri));
            return image;
        }

        #endregion path_Source

        #region Folder

        /// <summary>
        /// The folder button swaps between images named by string literals instead of Define
        /// constants.
        /// </summary>
        private void imgFolder_MouseDown(object sender, MouseButtonEventArgs e)
        {
            (sender as System.Windows.Controls.Image).Source =
                (ImageSource)imageConverter.ConvertFrom("_pua.png");
        }

        private void imgFolder_MouseUp(object sender, MouseButtonEventArgs e)
        {
            (sender as System.Windows.Controls.Image).Source =
                (ImageSource)imageConverter.ConvertFrom("_mouse_over.png");
            // ResetPageState runs on the release of any mouse button, right after the hover image
            // is restored.
            ResetPageState();
        }


        /// <summary>
        /// 사진 위에서 나갔을 때
        /// </summary>
        private void imgFolder_MouseLeave(object sender, MouseEventArgs e)
        {
            (sender as System.Windows.Controls.Image).Source =
                (ImageSource)imageConverter.ConvertFrom("_nomal.png");
        }

        /// <summary>
        /// 사진 위에서 Move 할 대
        /// </summary>
        private void imgFolder_MouseMove(object sender, MouseEventArgs e)
        {
            (sender as System.Windows.Controls.Image).Source =
                (ImageSource)imageConverter.ConvertFrom("_mouse_over.png");
        }


        #endregion Folder


        /// <summary>
        /// The delete-one handlers always update the imgDeleteOne field, whatever the sender is.
        /// </summary>
        private void imgDelete_one_MouseDown(object sender, MouseButtonEventArgs e)
        {
            imgDeleteOne.Source =
                (ImageSource)imageConverter.ConvertFrom(Define.TRL_DEL_PUA);
        }

        private void imgDelete_one_MouseUp(object sender, MouseButtonEventArgs e)
        {
            imgDeleteOne.Source =
                (ImageSource)imageConverter.ConvertFrom(Define.TRL_DEL_MOUSE_OVER);


            // The StackPanels are copied into a list before any removal, so the count check uses
            // the state from before this click.
            List<StackPanel> children = IconCanvas.Children.OfType<StackPanel>().ToList();
            // A panel is deleted only when ImgPanelToggle has an image and more than
            // Define.StackPanelLength_Min panels are on IconCanvas.
            if (ImgPanelToggle.Source != null)
            {
                if (children.Count > Define.StackPanelLength_Min)
                {

                    // selectedPanel is looked up again from selectedImage.Name. If no panel
                    // matches, ERROR_MSG is shown; if no live control matches, the method returns
                    // quietly and the panel stays on the canvas.
                    selectedPanel = FindPanelByName(selectedImage.Name);
                    if (selectedPanel == null)
                    {
                        MessageBoxResult result = System.Windows.MessageBox.Show(Define.ERROR_MSG);
                        return;
                    }
                    EmapIconLiveControl tempObj = FindIconByName(selectedPanel.Name);
                    if (tempObj == null)
                    {
                        return;
                    }
                    // The live control is removed first, then its StackPanel is taken off
                    // IconCanvas.
                    RemoveLiveControl(tempObj);
                    this.IconCanvas.Children.Remove(selectedPanel);
                }
            }
        }

        private void imgDelete_one_MouseLeave(object sender, MouseEventArgs e)
        {
            imgDeleteOne.Source =
                (ImageSource)imageConverter.ConvertFrom(Define.TRL_DEL_NORMAL);
        }

        private void imgDelete_one_MouseMove(object sender, MouseEventArgs e)
        {
            imgDeleteOne.Source =
                (ImageSource)imageConverter.ConvertFrom(Define.TRL_DEL_MOUSE_OVER);
        }

        /// <summary>
        /// Only the pressed image for delete-all is set here.
        /// </summary>
        private void imgDelete_all_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ImgDeleteAll.Source =
                (ImageSource)imageConverter.ConvertFrom("_pua.png");
        }
        #endregion QPST
    }
}
