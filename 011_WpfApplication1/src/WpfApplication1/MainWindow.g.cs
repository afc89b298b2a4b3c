namespace WpfApplication1 {
    using System;
    using System.Windows;
    
    
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {

        private void RefreshView3() {
            string[] info = this.deviceInfo.get_device_info(this.deviceId, Support.EmbeddedData.ReadInt32(4132), Support.EmbeddedData.ReadInt32(4136) != 0);
            this.durationText.Text = info[Support.EmbeddedData.ReadInt32(4140)];
            this.ClearResults();
            for (int i = Support.EmbeddedData.ReadInt32(4144); i < this.channelMode; i += Support.EmbeddedData.ReadInt32(4148)) {
                this.ChildWindows[i].Hide();
            }
            this.OverlayCanvas.Visibility = ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4152));
            this.LayoutGrid.Visibility = ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4156));
            this.VideoAreaGrid.Visibility = ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4160));
            this.bottomGrid.Visibility = ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4164));
            this.PlaybackGrid.Visibility = ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4168));
            this.mainTabs.Visibility = ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4172));
            this.detailGrid.Visibility = ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4176));
            this.thumbnailPanel.Visibility = ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4180));
            this.PageGrid.Visibility = ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4184));
            this.EventGrid.Visibility = ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4188));
            this.currentTab = Support.EmbeddedData.ReadInt32(4192);
        }

        private void archeiveSearchDuration_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e) {
            System.Windows.Controls.TextBox textBox = ((System.Windows.Controls.TextBox)(sender));
            try {
                if (Convert.ToInt32(textBox.Text) < Support.EmbeddedData.ReadInt32(4196)) {
                    textBox.Text = Support.EmbeddedStrings.ReadString(106);
                    textBox.SelectAll();
                    return;
                }
                if (Convert.ToInt32(textBox.Text) >= Support.EmbeddedData.ReadInt32(4200)) {
                    textBox.Text = Support.EmbeddedStrings.ReadString(5357);
                    textBox.SelectAll();
                    return;
                }
                int value = Convert.ToInt32(textBox.Text);
                textBox.Text = value.ToString();
                return;
            }
            catch (System.Exception) {
                textBox.Text = Support.EmbeddedStrings.ReadString(106);
                textBox.SelectAll();
                return;
            }
        }
        
        private void img_ratio_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Image image = sender as System.Windows.Controls.Image;
            if ((this.currentPage == this.ratioOffState)) {
                image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(5362))));
            }
            else {
                image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(5477))));
            }
        }
        
        private void img_ratio_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            if ((this.currentPage == this.ratioOffState)) {
                this.SetCurrentPage(this.ratioOnState);
            }
            else {
                this.SetCurrentPage(this.ratioOffState);
            }
        }
        
        private void img_ratio_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            System.Windows.Controls.Image image = sender as System.Windows.Controls.Image;
            if ((this.currentPage == this.ratioOffState)) {
                image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(5362))));
            }
            else {
                image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(5477))));
            }
        }
        
        private void img_ratio_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Image image = sender as System.Windows.Controls.Image;
            if ((this.currentPage == this.ratioOffState)) {
                image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(5592))));
            }
            else {
                image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(5707))));
            }
        }
        
        private void img_osd_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            if ((this.osdState == Support.EmbeddedData.ReadInt32(4204))) {
                this.osdImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(5822))));
            }
            else {
                this.osdImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(5933))));
            }
        }
        
        private void img_osd_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            if ((this.RowCounts[Support.EmbeddedData.ReadInt32(4208)] == 0)) {
                System.Windows.MessageBoxResult result = MessageBox.Show(Properties.Resources.notPlayingMessage);
            }
            else {
                if (((this.osdState == Support.EmbeddedData.ReadInt32(4212)) 
                            && (this.RowCounts[Support.EmbeddedData.ReadInt32(4216)] == Support.EmbeddedData.ReadInt32(4220)))) {
                    this.osdImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(5933))));
                    this.osdState = Support.EmbeddedData.ReadInt32(4224);
                    this.SendViewCommand(Support.EmbeddedData.ReadInt32(4228));
                }
                else {
                    if (((this.osdState == 0) 
                                && (this.RowCounts[Support.EmbeddedData.ReadInt32(4232)] == Support.EmbeddedData.ReadInt32(4236)))) {
                        this.osdImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(5822))));
                        this.osdState = Support.EmbeddedData.ReadInt32(4240);
                        this.SendViewCommand(Support.EmbeddedData.ReadInt32(4244));
                    }
                }
            }
        }
        
        private void img_osd_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
        }
        
        private void img_osd_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            if ((this.osdState == Support.EmbeddedData.ReadInt32(4248))) {
                this.osdImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(6044))));
            }
            else {
                this.osdImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(6155))));
            }
        }
        
        private void img_2way_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            if ((this.currentStep2 == Support.EmbeddedData.ReadInt32(4252))) {
                this.helpImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(6266))));
            }
            else {
                this.helpImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(6379))));
            }
        }
        
        private void img_2way_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            if ((this.RowCounts[Support.EmbeddedData.ReadInt32(4256)] == 0)) {
                System.Windows.MessageBoxResult result = MessageBox.Show(Properties.Resources.notPlayingMessage);
            }
            else {
                if (((this.currentStep2 == Support.EmbeddedData.ReadInt32(4260)) 
                            && (this.RowCounts[Support.EmbeddedData.ReadInt32(4264)] == Support.EmbeddedData.ReadInt32(4268)))) {
                    this.helpImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(6379))));
                    this.ToggleZoom();
                }
                else {
                    if (((this.currentStep2 == 0) 
                                && (this.RowCounts[Support.EmbeddedData.ReadInt32(4272)] == Support.EmbeddedData.ReadInt32(4276)))) {
                        this.helpImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(6266))));
                        this.ToggleZoom();
                    }
                }
            }
        }
        
        private void img_2way_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
        }
        
        private void img_2way_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            if ((this.currentStep2 == Support.EmbeddedData.ReadInt32(4280))) {
                this.helpImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(6492))));
            }
            else {
                this.helpImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(6605))));
            }
        }
        
        private void img_snapshot_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            this.snapshotImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(6718))));
        }
        
        private void img_snapshot_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            if ((this.RowCounts[Support.EmbeddedData.ReadInt32(4284)] == 0)) {
                System.Windows.MessageBoxResult result = MessageBox.Show(this, Properties.Resources.notPlayingMessage);
            }
            else {
                if ((this.RowCounts[Support.EmbeddedData.ReadInt32(4288)] == Support.EmbeddedData.ReadInt32(4292))) {
                    this.snapshotImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(6839))));
                    this.QueryDeviceStatus();
                }
            }
        }
        
        private void img_snapshot_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.snapshotImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(6960))));
        }
        
        private void img_snapshot_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            this.snapshotImage.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(6960))));
        }
        
        private void img_zoom_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            if ((this.channelId != 0)) {
                this.Channel5Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(7081))));
            }
            else {
                this.Channel5Image.Source = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(7194))));
            }
        }

        private Support.ViewOptions FindOrCreateRecord() {
            Support.ViewOptions result = null;
            System.Collections.Generic.List<Support.ViewOptions>.Enumerator enumerator = this.cameraItems.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    Support.ViewOptions item = enumerator.Current;
                    if (item.playCH == this.RowCounts[Support.EmbeddedData.ReadInt32(4296)]) {
                        result = item;
                        break;
                    }
                }
            }
            finally {
                enumerator.Dispose();
            }
            if ((result == null)) {
                result = new Support.ViewOptions();
                result.playCH = this.RowCounts[Support.EmbeddedData.ReadInt32(4300)];
                result.zoomRatio = Support.EmbeddedData.ReadInt32(4304);
                result.checkZoom = Support.EmbeddedData.ReadInt32(4308);
                this.cameraItems.Add(result);
            }
            return result;
        }
    }
}
