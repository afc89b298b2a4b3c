namespace WpfApplication1 {
    
    
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {

        private void RefreshView3() {
            string[] info = Support.Holder112.Invoke(this.deviceInfo, this.deviceId, Support.EmbeddedData.ReadInt32(4132), Support.EmbeddedData.ReadInt32(4136) != 0);
            Support.Token93.Invoke(this.durationText, info[Support.EmbeddedData.ReadInt32(4140)]);
            this.ClearResults();
            for (int i = Support.EmbeddedData.ReadInt32(4144); i < this.channelMode; i += Support.EmbeddedData.ReadInt32(4148)) {
                Support.SingletonHolder1362.Invoke(this.ChildWindows[i]);
            }
            Support.Holder148.Invoke(this.OverlayCanvas, ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4152)));
            Support.Holder148.Invoke(this.LayoutGrid, ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4156)));
            Support.Holder148.Invoke(this.VideoAreaGrid, ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4160)));
            Support.Holder148.Invoke(this.bottomGrid, ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4164)));
            Support.Holder148.Invoke(this.PlaybackGrid, ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4168)));
            Support.Holder148.Invoke(this.mainTabs, ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4172)));
            Support.Holder148.Invoke(this.detailGrid, ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4176)));
            Support.Holder148.Invoke(this.thumbnailPanel, ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4180)));
            Support.Holder148.Invoke(this.PageGrid, ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4184)));
            Support.Holder148.Invoke(this.EventGrid, ((System.Windows.Visibility)(byte)Support.EmbeddedData.ReadInt32(4188)));
            this.currentTab = Support.EmbeddedData.ReadInt32(4192);
        }

        private void archeiveSearchDuration_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e) {
            System.Windows.Controls.TextBox textBox = ((System.Windows.Controls.TextBox)(sender));
            try {
                if (Support.StateMarkerNine.Call(Support.SingletonHolder1132.Invoke(textBox)) < Support.EmbeddedData.ReadInt32(4196)) {
                    Support.TextBoxHelper.Invoke(textBox, Support.EmbeddedStrings.ReadString(106));
                    Support.Token35.Invoke(textBox);
                    return;
                }
                if (Support.StateMarkerNine.Call(Support.SingletonHolder1132.Invoke(textBox)) >= Support.EmbeddedData.ReadInt32(4200)) {
                    Support.TextBoxHelper.Invoke(textBox, Support.EmbeddedStrings.ReadString(5357));
                    Support.Token35.Invoke(textBox);
                    return;
                }
                int value = Support.StateMarkerNine.Call(Support.SingletonHolder1132.Invoke(textBox));
                Support.TextBoxHelper.Invoke(textBox, Support.IntFormatter.Call(ref value));
                return;
            }
            catch (System.Exception) {
                Support.TextBoxHelper.Invoke(textBox, Support.EmbeddedStrings.ReadString(106));
                Support.Token35.Invoke(textBox);
                return;
            }
        }
        
        private void img_ratio_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Image image = sender as System.Windows.Controls.Image;
            if ((this.currentPage == this.ratioOffState)) {
                Support.ImageSetter.Invoke(image, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(5362)))));
            }
            else {
                Support.ImageSetter.Invoke(image, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(5477)))));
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
                Support.ImageSetter.Invoke(image, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(5362)))));
            }
            else {
                Support.ImageSetter.Invoke(image, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(5477)))));
            }
        }
        
        private void img_ratio_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Image image = sender as System.Windows.Controls.Image;
            if ((this.currentPage == this.ratioOffState)) {
                Support.ImageSetter.Invoke(image, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(5592)))));
            }
            else {
                Support.ImageSetter.Invoke(image, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(5707)))));
            }
        }
        
        private void img_osd_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            if ((this.osdState == Support.EmbeddedData.ReadInt32(4204))) {
                Support.ImageSetter.Invoke(this.osdImage, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(5822)))));
            }
            else {
                Support.ImageSetter.Invoke(this.osdImage, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(5933)))));
            }
        }
        
        private void img_osd_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            if ((this.RowCounts[Support.EmbeddedData.ReadInt32(4208)] == 0)) {
                System.Windows.MessageBoxResult result = Support.SingletonHolder1382.Call(Support.SingletonHolder0282.Call());
            }
            else {
                if (((this.osdState == Support.EmbeddedData.ReadInt32(4212)) 
                            && (this.RowCounts[Support.EmbeddedData.ReadInt32(4216)] == Support.EmbeddedData.ReadInt32(4220)))) {
                    Support.ImageSetter.Invoke(this.osdImage, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(5933)))));
                    this.osdState = Support.EmbeddedData.ReadInt32(4224);
                    this.SendViewCommand(Support.EmbeddedData.ReadInt32(4228));
                }
                else {
                    if (((this.osdState == 0) 
                                && (this.RowCounts[Support.EmbeddedData.ReadInt32(4232)] == Support.EmbeddedData.ReadInt32(4236)))) {
                        Support.ImageSetter.Invoke(this.osdImage, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(5822)))));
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
                Support.ImageSetter.Invoke(this.osdImage, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(6044)))));
            }
            else {
                Support.ImageSetter.Invoke(this.osdImage, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(6155)))));
            }
        }
        
        private void img_2way_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            if ((this.currentStep2 == Support.EmbeddedData.ReadInt32(4252))) {
                Support.ImageSetter.Invoke(this.helpImage, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(6266)))));
            }
            else {
                Support.ImageSetter.Invoke(this.helpImage, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(6379)))));
            }
        }
        
        private void img_2way_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            if ((this.RowCounts[Support.EmbeddedData.ReadInt32(4256)] == 0)) {
                System.Windows.MessageBoxResult result = Support.SingletonHolder1382.Call(Support.SingletonHolder0282.Call());
            }
            else {
                if (((this.currentStep2 == Support.EmbeddedData.ReadInt32(4260)) 
                            && (this.RowCounts[Support.EmbeddedData.ReadInt32(4264)] == Support.EmbeddedData.ReadInt32(4268)))) {
                    Support.ImageSetter.Invoke(this.helpImage, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(6379)))));
                    this.ToggleZoom();
                }
                else {
                    if (((this.currentStep2 == 0) 
                                && (this.RowCounts[Support.EmbeddedData.ReadInt32(4272)] == Support.EmbeddedData.ReadInt32(4276)))) {
                        Support.ImageSetter.Invoke(this.helpImage, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(6266)))));
                        this.ToggleZoom();
                    }
                }
            }
        }
        
        private void img_2way_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
        }
        
        private void img_2way_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            if ((this.currentStep2 == Support.EmbeddedData.ReadInt32(4280))) {
                Support.ImageSetter.Invoke(this.helpImage, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(6492)))));
            }
            else {
                Support.ImageSetter.Invoke(this.helpImage, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(6605)))));
            }
        }
        
        private void img_snapshot_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            Support.ImageSetter.Invoke(this.snapshotImage, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(6718)))));
        }
        
        private void img_snapshot_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            if ((this.RowCounts[Support.EmbeddedData.ReadInt32(4284)] == 0)) {
                System.Windows.MessageBoxResult result = Support.SingletonHolder023.Call(this, Support.SingletonHolder0282.Call());
            }
            else {
                if ((this.RowCounts[Support.EmbeddedData.ReadInt32(4288)] == Support.EmbeddedData.ReadInt32(4292))) {
                    Support.ImageSetter.Invoke(this.snapshotImage, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(6839)))));
                    this.QueryDeviceStatus();
                }
            }
        }
        
        private void img_snapshot_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Support.ImageSetter.Invoke(this.snapshotImage, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(6960)))));
        }
        
        private void img_snapshot_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            Support.ImageSetter.Invoke(this.snapshotImage, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(6960)))));
        }
        
        private void img_zoom_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            if ((this.channelId != 0)) {
                Support.ImageSetter.Invoke(this.Channel5Image, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(7081)))));
            }
            else {
                Support.ImageSetter.Invoke(this.Channel5Image, ((System.Windows.Media.ImageSource)(Support.Holder132.Invoke(this.imageConverter, Support.EmbeddedStrings.ReadString(7194)))));
            }
        }

        private Support.ViewOptions FindOrCreateRecord() {
            Support.ViewOptions result = null;
            System.Collections.Generic.List<Support.ViewOptions>.Enumerator enumerator = Support.SingletonHolder029.Invoke(this.cameraItems);
            try {
                while (Support.Holder074.Call(ref enumerator)) {
                    Support.ViewOptions item = Support.Holder088.Call(ref enumerator);
                    if (Support.ChannelKeyAccessor.Invoke(item) == this.RowCounts[Support.EmbeddedData.ReadInt32(4296)]) {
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
                Support.SingletonHolder0072.Invoke(result, this.RowCounts[Support.EmbeddedData.ReadInt32(4300)]);
                Support.Token46.Invoke(result, Support.EmbeddedData.ReadInt32(4304));
                Support.SingletonHolder017.Invoke(result, Support.EmbeddedData.ReadInt32(4308));
                Support.ListAdder.Invoke(this.cameraItems, result);
            }
            return result;
        }
    }
}
