namespace WpfApplication1 {
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {

        #region Private Method

        private void btc_Click(object sender, System.Windows.RoutedEventArgs e) {
            for (int i =0; i < this.checkBoxes.Length; i += 1) {
                checkBoxes[i].IsChecked = new System.Nullable<bool>((1 == 1));
            }
        }

        private void InitializeCalendar() {
            System.Windows.Controls.Calendar tmpCalendar = this.Calendar;
            System.DateTime dts = System.DateTime.Now;
            int tmpYear = dts.Year;
            System.DateTime dtm = System.DateTime.Now;
            int tmpMonth = dtm.Month;
            System.DateTime dtd = System.DateTime.Now;
            tmpCalendar.DisplayDate = new System.DateTime(tmpYear, tmpMonth, dtd.Day);
            Calendar.IsTodayHighlighted = (1 == 1);
            Calendar.DisplayDateChanged += new System.EventHandler<System.Windows.Controls.CalendarDateChangedEventArgs>(calenderSearchDiskMap_DisplayDateChanged);
        }

        private void calenderSearchDiskMap_DisplayDateChanged(object sender, System.Windows.Controls.CalendarDateChangedEventArgs e) {
            if (refreshStage == 0) {
                ShowRedLetterDays();
                return;
            }
            refreshStage = 0;
        }
        #endregion
    }
}
