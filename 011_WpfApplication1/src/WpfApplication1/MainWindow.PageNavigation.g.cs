namespace WpfApplication1 {
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        private void ShowPageControls() {
            this.FPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14684) != 0);
            this.PrevPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14688) != 0);
            this.GoPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14692) != 0);
            this.NextPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14696) != 0);
            this.LastPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14700) != 0);
            this.PageTextBox.IsEnabled = (Support.EmbeddedData.ReadInt32(14704) != 0);
            this.FPageLabel.Foreground = System.Windows.Media.Brushes.Gray;
            this.PrevPageLabel.Foreground = System.Windows.Media.Brushes.Gray;
            this.GoPageLabel.Foreground = System.Windows.Media.Brushes.Gray;
            this.NextPageLabel.Foreground = System.Windows.Media.Brushes.Gray;
            this.LastPageLabel.Foreground = System.Windows.Media.Brushes.Gray;
            this.PageTextBox.Text = "";
            this.PageInfoLabel.Content = ((object)(Support.EmbeddedStrings.ReadString(11755)));
        }
        
        private void UpdatePageControls() {
            if ((this.columnIndexes[Support.EmbeddedData.ReadInt32(14708)] <= Support.EmbeddedData.ReadInt32(14712))) {
                this.FPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14716) != 0);
                this.PrevPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14720) != 0);
                this.GoPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14724) != 0);
                this.NextPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14728) != 0);
                this.LastPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14732) != 0);
                this.PageTextBox.IsEnabled = (Support.EmbeddedData.ReadInt32(14736) != 0);
                this.FPageLabel.Foreground = System.Windows.Media.Brushes.Gray;
                this.PrevPageLabel.Foreground = System.Windows.Media.Brushes.Gray;
                this.GoPageLabel.Foreground = System.Windows.Media.Brushes.Gray;
                this.NextPageLabel.Foreground = System.Windows.Media.Brushes.Gray;
                this.LastPageLabel.Foreground = System.Windows.Media.Brushes.Gray;
                return;
            }
            if (((this.columnIndexes[Support.EmbeddedData.ReadInt32(14740)] == Support.EmbeddedData.ReadInt32(14744)) 
                        || (this.columnIndexes[Support.EmbeddedData.ReadInt32(14748)] < Support.EmbeddedData.ReadInt32(14752)))) {
                this.FPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14756) != 0);
                this.PrevPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14760) != 0);
                this.GoPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14764) != 0);
                this.NextPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14768) != 0);
                this.LastPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14772) != 0);
                this.PageTextBox.IsEnabled = (Support.EmbeddedData.ReadInt32(14776) != 0);
                this.FPageLabel.Foreground = System.Windows.Media.Brushes.Gray;
                this.PrevPageLabel.Foreground = System.Windows.Media.Brushes.Gray;
                this.GoPageLabel.Foreground = System.Windows.Media.Brushes.Black;
                this.NextPageLabel.Foreground = System.Windows.Media.Brushes.Black;
                this.LastPageLabel.Foreground = System.Windows.Media.Brushes.Black;
                return;
            }
            if (((this.columnIndexes[Support.EmbeddedData.ReadInt32(14780)] == this.columnIndexes[Support.EmbeddedData.ReadInt32(14784)]) 
                        || (this.columnIndexes[Support.EmbeddedData.ReadInt32(14788)] > this.columnIndexes[Support.EmbeddedData.ReadInt32(14792)]))) {
                this.FPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14796) != 0);
                this.PrevPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14800) != 0);
                this.GoPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14804) != 0);
                this.NextPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14808) != 0);
                this.LastPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14812) != 0);
                this.PageTextBox.IsEnabled = (Support.EmbeddedData.ReadInt32(14816) != 0);
                this.FPageLabel.Foreground = System.Windows.Media.Brushes.Black;
                this.PrevPageLabel.Foreground = System.Windows.Media.Brushes.Black;
                this.GoPageLabel.Foreground = System.Windows.Media.Brushes.Black;
                this.NextPageLabel.Foreground = System.Windows.Media.Brushes.Gray;
                this.LastPageLabel.Foreground = System.Windows.Media.Brushes.Gray;
                return;
            }
            this.FPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14820) != 0);
            this.PrevPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14824) != 0);
            this.GoPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14828) != 0);
            this.NextPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14832) != 0);
            this.LastPagePanel.IsEnabled = (Support.EmbeddedData.ReadInt32(14836) != 0);
            this.PageTextBox.IsEnabled = (Support.EmbeddedData.ReadInt32(14840) != 0);
            this.FPageLabel.Foreground = System.Windows.Media.Brushes.Black;
            this.PrevPageLabel.Foreground = System.Windows.Media.Brushes.Black;
            this.GoPageLabel.Foreground = System.Windows.Media.Brushes.Black;
            this.NextPageLabel.Foreground = System.Windows.Media.Brushes.Black;
            this.LastPageLabel.Foreground = System.Windows.Media.Brushes.Black;
        }
        
        private void img_fPage_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            this.FPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11780))));
        }
        
        private void img_fPage_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.FPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11873))));
        }
        
        private void img_fPage_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.FPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11970))));
            this.page_btn_click(sender, e);
        }
        
        private void img_fPage_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            this.FPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11970))));
        }
        
        private void img_prevPage_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            this.PrevPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11780))));
        }
        
        private void img_prevPage_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.PrevPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11873))));
        }
        
        private void img_prevPage_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.PrevPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11970))));
            this.page_btn_click(sender, e);
        }
        
        private void img_prevPage_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            this.PrevPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11970))));
        }
        
        private void img_goPage_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            this.GoPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11780))));
        }
        
        private void img_goPage_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.GoPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11873))));
            int i = this.PageGrid.SelectedIndex;
            if ((i < 0)) {
                return;
            }
            i = System.Array.FindIndex(this.rows, row => (row[0] == ((MyData)(this.PageGrid.SelectedItem)).id.ToString()));
            this.SetViewState(Support.EmbeddedData.ReadInt32(14844), this.rows[i][Support.EmbeddedData.ReadInt32(14848)]);
        }
        
        private void img_goPage_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.GoPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11970))));
            this.page_btn_click(sender, e);
        }
        
        private void img_goPage_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            this.GoPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11970))));
        }
        
        private void img_nextPage_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            this.NextPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11780))));
        }
        
        private void img_nextPage_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.NextPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11873))));
        }
        
        private void img_nextPage_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.NextPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11970))));
            this.page_btn_click(sender, e);
        }
        
        private void img_nextPage_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            this.NextPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11970))));
        }
        
        private void img_lPage_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            this.LastPageBrush.ImageSource = ((System.Windows.Media.ImageSource)(this.imageConverter.ConvertFromString(Support.EmbeddedStrings.ReadString(11780))));
        }
    }
}
