/*
 * Handles the e-map toolbar images on the main window. Each handler swaps the button's picture
 * through imageConverter, and the click handlers act on the StackPanels on IconCanvas or on the
 * iconControls list. Open-all and close-all read each control's Tag as a 0/1 open flag and route
 * every change through ActivateIconByName. The camera-title button flips camNamesShown and the
 * visibility of each icon's name text. The camera-count button toggles cameraCountSetting between
 * 0 and 1, but only when the OCX reports a matching play layout.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Interop;
using System.Timers;
using System.Windows.Threading;
using System.Windows.Forms.Integration;


namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
          /// <summary>
          /// Releasing the button shows the hover picture again. Panels are removed only when
          /// ImgPanelToggle.Tag is non-null; otherwise the click changes nothing but the image.
          /// </summary>
          private void imgDelete_all_MouseUp(object sender, MouseButtonEventArgs e)
        {
              
                ImgDeleteAll.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.delete_all_);

                // ToList takes a snapshot of the panels, so removing them from IconCanvas.Children
                // inside the loop does not alter the collection being enumerated.
                List<StackPanel> myPanel = IconCanvas.Children.OfType<StackPanel>().ToList();

                if (ImgPanelToggle.Tag != null)
                {
                    if (myPanel.Count > 0)
                    {
                        foreach (StackPanel sp in myPanel)
                        {
                            // A panel is matched to its live control by name. A panel with no
                            // matching control is still removed from the canvas.
                            EmapIconLiveControl iconControl = FindIconByName(sp.Name);
                            if (iconControl != null)
                            {
                                RemoveLiveControl(iconControl);
                            }
                            IconCanvas.Children.Remove(sp);
                        }
                    }
                }
            

          
        }

          /// <summary>
          /// Leaving the button restores its idle picture. MouseMove and MouseUp set the
          /// highlighted one.
          /// </summary>
          private void imgDelete_all_MouseLeave(object sender, MouseEventArgs e)
          {
              ImgDeleteAll.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.delete_all1);
          }

          private void imgDelete_all_MouseMove(object sender, MouseEventArgs e)
          {

              ImgDeleteAll.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.delete_all_);
          }



          /// <summary>
          /// Pressing shows the pressed picture; MouseUp then performs the action.
          /// </summary>
          private void imgVopen_all_MouseDown(object sender, MouseButtonEventArgs e)
          {
              ImgVopenAll.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.openvideoall1);
          }

          private void imgVopen_all_MouseUp(object sender, MouseButtonEventArgs e)
          {
              ImgVopenAll.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.openvideoall_);
              // A Tag of 1 counts as already open and is skipped. Any other value is activated; a
              // null Tag converts to 0. For example, Tags 1, 0 and null activate the second and
              // third icons.
              foreach (var ec in iconControls)
              {
                  if (System.Convert.ToInt32(ec.Tag) != 1)
                  {
                      ActivateIconByName(ec.Name);
                  }
              }


          }

          private void imgVopen_all_MouseLeave(object sender, MouseEventArgs e)
          {
              ImgVopenAll.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.openvideoall1);
          }

          private void imgVopen_all_MouseMove(object sender, MouseEventArgs e)
          {
              ImgVopenAll.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.openvideoall_);
          }

          private void imgVclose_all_MouseDown(object sender, MouseButtonEventArgs e)
          {
              ImgVcloseAll.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.closevideoall1);
          }

          private void imgVclose_all_MouseUp(object sender, MouseButtonEventArgs e)
          {
              ImgVcloseAll.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.closevideoall_);
              CloseOpenedEmapIcons();
          }

          /// <summary>
          /// This is the mirror of open-all: any icon whose Tag is not 0 is passed to
          /// ActivateIconByName. So one call serves both opening and closing, and the Tag check
          /// alone picks the direction.
          /// </summary>
          void CloseOpenedEmapIcons()
          {
              foreach (var ec in iconControls)
              {
                  if (System.Convert.ToInt32(ec.Tag) != 0)
                  {
                      ActivateIconByName(ec.Name);
                  }

              }
          }

          private void imgVclose_all_MouseLeave(object sender, MouseEventArgs e)
          {
              ImgVcloseAll.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.closevideoall1);
          }

          private void imgVclose_all_MouseMove(object sender, MouseEventArgs e)
          {
              ImgVcloseAll.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.closevideoall_);
          }

          /// <summary>
          /// A true camNamesShown goes with the names being hidden, as imgCamTitle_MouseDown sets
          /// it. So the Dis picture shows while true and En while false.
          /// </summary>
          private void imgCamTitle_MouseLeave(object sender, MouseEventArgs e)
          {
              if (camNamesShown == true)
              {
                  (sender as Image).Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.Dis);
              }
              else
              {
                  (sender as Image).Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.En);
              }
          }

          private void imgCamTitle_MouseMove(object sender, MouseEventArgs e)
          {
              if (camNamesShown == true)
              {
                  (sender as Image).Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.En1);
              }
              else
              {
                  (sender as Image).Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.Dis1);
              }
          }

          /// <summary>
          /// Each click flips camNamesShown and the names together. True becomes false and shows
          /// every tb_cam_name; false becomes true and hides them. Hidden keeps each text block's
          /// layout space, unlike Collapsed.
          /// </summary>
          private void imgCamTitle_MouseDown(object sender, MouseButtonEventArgs e)
          {
              if (camNamesShown == true)
              {
                  (sender as Image).Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.En1);
                  camNamesShown = false;
                  foreach (var ec in iconControls)
                  {
                      ec.tb_cam_name.Visibility = Visibility.Visible;
                  }
              }
              else
              {
                  (sender as Image).Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.Dis1);
                  camNamesShown = true;
                  foreach (var ec in iconControls)
                  {
                      ec.tb_cam_name.Visibility = Visibility.Hidden ;

                  }
              }

          }

          /// <summary>
          /// Re-applies the highlighted picture matching the state the click just set.
          /// </summary>
          private void imgCamTitle_MouseUp(object sender, MouseButtonEventArgs e)
          {
              if (camNamesShown == true)
              {
                  (sender as Image).Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.En1);
              }
              else
              {
                  (sender as Image).Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.Dis1);

              }
          }

          /// <summary>
          /// Shows every icon's name without touching camNamesShown or the toolbar picture.
          /// </summary>
          private void CamNameshow(object sender, RoutedEventArgs e)
          {
              foreach (var ec in iconControls)
              {
                  ec.tb_cam_name.Visibility = Visibility.Visible;
              }
          }

          /// <summary>
          /// Hides every icon's name; camNamesShown and the toolbar picture stay as they were.
          /// </summary>
          private void CamNamehide(object sender, RoutedEventArgs e)
          {
              foreach (var ec in iconControls)
              {
                  ec.tb_cam_name.Visibility = Visibility.Hidden;
              }
          }

          /// <summary>
          /// cameraCountSetting 1 shows the posd picture and any other value shows aruna; MouseMove
          /// uses the same mapping.
          /// </summary>
          private void img_emaposd_MouseLeave(object sender, MouseEventArgs e)
          {
              if (cameraCountSetting == 1)
              {
                  ImgEmaposd.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.posd);
              }
              else
              {
                  ImgEmaposd.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.aruna);
              }
          }

          private void img_emaposd_MouseDown(object sender, MouseButtonEventArgs e)
          {
              // QueryAxStatus dereferences viewOcx, so the mode cannot be checked or changed until
              // the control exists.
              if(viewOcx==null){
                    MessageBoxResult result = CustomMessageBox.ShowOK(this, "OCX not initialized.. close and restart the application. If not solved contact our technical teams.");
 		return;
		}
              // Moving from 0 to 1 needs the layout query to return 0 or WIN_2X2. Moving from 1 to
              // 0 needs 0 or WIN_1X1. Any other result shows the message and leaves the setting
              // unchanged. For example, with the setting at 0 and a reply of WIN_1X1, the setting
              // stays 0. A value other than 0 or 1 matches neither branch and is ignored.
              if (cameraCountSetting == 0)
              {
                  int videoWinMode = QueryAxStatus((int)PlayInterfaceType.RowType_2);
                  if ((videoWinMode == 0) || (videoWinMode == (int)VideoWinMode.WIN_2X2))
                  {
                      ImgEmaposd.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.posd);
                      cameraCountSetting = 1;
                  }
                  else
                  {
                      MessageBoxResult result = CustomMessageBox.ShowOK(this, "Live Preview Started ! \r\nStop playing cameras and change the mode.");
                  }
              }
              else if (cameraCountSetting == 1)
              {
                  int videoWinMode = QueryAxStatus((int)PlayInterfaceType.RowType_2);
                  if ((videoWinMode == 0) || (videoWinMode == (int)VideoWinMode.WIN_1X1))
                  {
                      ImgEmaposd.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.aruna);
                      cameraCountSetting = 0;
                  }
                  else
                  {
                      MessageBoxResult result = CustomMessageBox.ShowOK(this, "Live Preview Started ! \r\nStop playing cameras and change the mode.");
                  }
              }
          }

          private void img_emaposd_MouseUp(object sender, MouseButtonEventArgs e)
          {
          }

          private void img_emaposd_MouseMove(object sender, MouseEventArgs e)
          {
              if (cameraCountSetting == 1)
              {
                  ImgEmaposd.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.posd);
              }
              else
              {
                  ImgEmaposd.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.aruna);
              }

          }

          
          /// <summary>
          /// Passes the interface-type code to the OCX and returns its raw answer unchanged. The
          /// callers compare it against 0 and VideoWinMode values.
          /// </summary>
          private int QueryAxStatus(int videoMode)
          {
		int videoWinMode = viewOcx.GetPlayInterfaceType(videoMode);
              return videoWinMode;
          }



          /// <summary>
          /// emap2wayState 1 shows the vert picture; any other value shows hori.
          /// </summary>
          private void img_emap2way_MouseLeave(object sender, MouseEventArgs e)
          {
              if (emap2wayState == 1)
              {
                  ImgEmap2way.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.vert);
              }
              else
              {
                  ImgEmap2way.Source = (ImageSource)imageConverter.ConvertFromString(Properties.Resources.hori);
              }
          }
    }
}
