using System;
using System.Windows;
using System.Windows.Controls;
using Support;

namespace WpfApplication1 {
    
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        private void BuildControls() {
            try {
                firstWrapPanel.Children.RemoveRange(EmbeddedData.ReadInt32(13424), firstWrapPanel.Children.Count);
                secondWrapPanel.Children.RemoveRange(EmbeddedData.ReadInt32(13428), secondWrapPanel.Children.Count);
                if (controlPanel != null) {
                    controlPanel.Children.RemoveRange(EmbeddedData.ReadInt32(13432), controlPanel.Children.Count);
                }
            } catch (Exception) {
            }

            itemStates = new string[Convert.ToInt32(deviceCode)];
            for (int index = EmbeddedData.ReadInt32(13436); index < Convert.ToInt32(deviceCode); index += EmbeddedData.ReadInt32(13440)) {
                itemStates[index] = EmbeddedStrings.ReadString(200);
            }
            rowStates[EmbeddedData.ReadInt32(13444)] = EmbeddedStrings.ReadString(106);
            rowStates[EmbeddedData.ReadInt32(13448)] = EmbeddedStrings.ReadString(200);
            rowStates[EmbeddedData.ReadInt32(13452)] = EmbeddedStrings.ReadString(200);

            Label layoutLabel = new Label();
            layoutLabel.Content = Properties.Resources.layoutLabelText;
            layoutLabel.Width = modePanel.Width - EmbeddedData.ReadDouble(13456);
            firstWrapPanel.Children.Add(layoutLabel);

            layoutRadioButtons = new RadioButton[Convert.ToInt32(deviceCode)];
            for (int index = EmbeddedData.ReadInt32(13464); index < Convert.ToInt32(deviceCode); index += EmbeddedData.ReadInt32(13488)) {
                layoutRadioButtons[index] = new RadioButton();
                layoutRadioButtons[index].Content = string.Format(EmbeddedStrings.ReadString(409), index + EmbeddedData.ReadInt32(13468));
                layoutRadioButtons[index].Name = string.Concat(EmbeddedStrings.ReadString(5196), string.Format(EmbeddedStrings.ReadString(409), index + EmbeddedData.ReadInt32(13472)));
                layoutRadioButtons[index].Width = EmbeddedData.ReadDouble(13476);
                layoutRadioButtons[index].Click += new RoutedEventHandler(MainWindow_Click);
                layoutRadioButtons[index].GroupName = EmbeddedStrings.ReadString(11622);
                layoutRadioButtons[index].Uid = index.ToString();
                if (index == 0) {
                    layoutRadioButtons[index].IsChecked = new bool?(EmbeddedData.ReadInt32(13484) != 0);
                }
                layoutRadioButtons[index].Checked += new RoutedEventHandler(rb_checked);
                firstWrapPanel.Children.Add(layoutRadioButtons[index]);
            }

            autoPlayCheckBox = new CheckBox();
            autoPlayCheckBox.Content = Properties.Resources.autoPlayText;
            autoPlayCheckBox.Margin = new Thickness(EmbeddedData.ReadDouble(13492), EmbeddedData.ReadDouble(13500), EmbeddedData.ReadDouble(13508), EmbeddedData.ReadDouble(13516));
            autoPlayCheckBox.Checked += new RoutedEventHandler(ckSearchRange_Checked);
            autoPlayCheckBox.Unchecked += new RoutedEventHandler(ckSearchRange_Unchecked);

            toolbarPanel = new WrapPanel();
            toolbarPanel.Margin = new Thickness(EmbeddedData.ReadDouble(13524), EmbeddedData.ReadDouble(13532), EmbeddedData.ReadDouble(13540), EmbeddedData.ReadDouble(13548));
            int comboWidth = EmbeddedData.ReadInt32(13556);
            Thickness comboMargin = default(Thickness);
            comboMargin = new Thickness(EmbeddedData.ReadDouble(13560), EmbeddedData.ReadDouble(13568), EmbeddedData.ReadDouble(13576), EmbeddedData.ReadDouble(13584));
            dayRangeBox = CreateNumberComboBox(EmbeddedData.ReadInt32(13592), comboWidth, comboMargin, EmbeddedStrings.ReadString(409));
            monthRangeBox = CreateNumberComboBox(EmbeddedData.ReadInt32(13596), comboWidth, comboMargin, EmbeddedStrings.ReadString(409));
            timeComboBox = CreateNumberComboBox(EmbeddedData.ReadInt32(13600), comboWidth, comboMargin, EmbeddedStrings.ReadString(409));
            layoutComboBox = CreateNumberComboBox(EmbeddedData.ReadInt32(13604), comboWidth, comboMargin, EmbeddedStrings.ReadString(409));
            dayRangeBox.SelectedIndex = EmbeddedData.ReadInt32(13608);
            monthRangeBox.SelectedIndex = EmbeddedData.ReadInt32(13612);
            timeComboBox.SelectedIndex = EmbeddedData.ReadInt32(13616);
            layoutComboBox.SelectedIndex = EmbeddedData.ReadInt32(13620);
            secondWrapPanel.Children.Add(autoPlayCheckBox);

            Label firstSeparator = new Label();
            firstSeparator.Content = EmbeddedStrings.ReadString(4214);
            firstSeparator.Margin = new Thickness(EmbeddedData.ReadDouble(13624), EmbeddedData.ReadDouble(13632), EmbeddedData.ReadDouble(13640), EmbeddedData.ReadDouble(13648));
            Label middleSeparator = new Label();
            middleSeparator.Content = EmbeddedStrings.ReadString(11639);
            middleSeparator.Margin = new Thickness(EmbeddedData.ReadDouble(13656), EmbeddedData.ReadDouble(13664), EmbeddedData.ReadDouble(13672), EmbeddedData.ReadDouble(13680));
            Label lastSeparator = new Label();
            lastSeparator.Content = EmbeddedStrings.ReadString(4214);
            lastSeparator.Margin = new Thickness(EmbeddedData.ReadDouble(13688), EmbeddedData.ReadDouble(13696), EmbeddedData.ReadDouble(13704), EmbeddedData.ReadDouble(13712));
            toolbarPanel.Children.Add(dayRangeBox);
            toolbarPanel.Children.Add(firstSeparator);
            toolbarPanel.Children.Add(monthRangeBox);
            toolbarPanel.Children.Add(middleSeparator);
            toolbarPanel.Children.Add(timeComboBox);
            toolbarPanel.Children.Add(lastSeparator);
            toolbarPanel.Children.Add(layoutComboBox);
            secondWrapPanel.Children.Add(toolbarPanel);
            autoPlayCheckBox.IsChecked = new bool?(EmbeddedData.ReadInt32(13720) != 0);
            dayRangeBox.IsEnabled = EmbeddedData.ReadInt32(13724) != 0;
            monthRangeBox.IsEnabled = EmbeddedData.ReadInt32(13728) != 0;
            timeComboBox.IsEnabled = EmbeddedData.ReadInt32(13732) != 0;
            layoutComboBox.IsEnabled = EmbeddedData.ReadInt32(13736) != 0;

            Label channelLabel = new Label();
            channelLabel.Content = Properties.Resources.conditionFiveText;
            channelLabel.Width = modePanel.Width - EmbeddedData.ReadDouble(13740);
            secondWrapPanel.Children.Add(channelLabel);

            checkBoxes = new CheckBox[Convert.ToInt32(deviceCode)];
            for (int index = EmbeddedData.ReadInt32(13748); index < Convert.ToInt32(deviceCode); index += EmbeddedData.ReadInt32(13768)) {
                checkBoxes[index] = new CheckBox();
                checkBoxes[index].Content = string.Format(EmbeddedStrings.ReadString(409), index + EmbeddedData.ReadInt32(13752));
                checkBoxes[index].Name = string.Concat(EmbeddedStrings.ReadString(5196), string.Format(EmbeddedStrings.ReadString(409), index + EmbeddedData.ReadInt32(13756)));
                checkBoxes[index].Width = EmbeddedData.ReadDouble(13760);
                checkBoxes[index].Click += new RoutedEventHandler(MainWindow_Click);
                checkBoxes[index].Uid = index.ToString();
                checkBoxes[index].Checked += new RoutedEventHandler(ck_checked);
                checkBoxes[index].Unchecked += new RoutedEventHandler(ck_checked);
                secondWrapPanel.Children.Add(checkBoxes[index]);
            }

            Button openButton = new Button();
            openButton.Name = EmbeddedStrings.ReadString(5211);
            openButton.Content = resourceText19;
            openButton.Margin = new Thickness(EmbeddedData.ReadDouble(13772));
            openButton.Click += new RoutedEventHandler(bto_Click);
            openButton.Width = EmbeddedData.ReadDouble(13780);
            secondWrapPanel.Children.Add(openButton);

            Button closeButton = new Button();
            closeButton.Name = EmbeddedStrings.ReadString(5238);
            closeButton.Content = resourceText20;
            closeButton.Margin = new Thickness(EmbeddedData.ReadDouble(13788));
            closeButton.Width = EmbeddedData.ReadDouble(13796);
            closeButton.Click += new RoutedEventHandler(btc_Click);
            secondWrapPanel.Children.Add(closeButton);

            timeParts = new string[EmbeddedData.ReadInt32(13804)];
            for (int index = EmbeddedData.ReadInt32(13808); index < EmbeddedData.ReadInt32(13828); index += EmbeddedData.ReadInt32(13824)) {
                timeParts[index] = EmbeddedStrings.ReadString(200);
                CheckBox partCheckBox = new CheckBox();
                switch (index) {
                case 0:
                    partCheckBox.Content = resourceText22;
                    partCheckBox.Name = EmbeddedStrings.ReadString(11642);
                    break;
                case 1:
                    partCheckBox.Content = resourceText23;
                    partCheckBox.Name = EmbeddedStrings.ReadString(11661);
                    break;
                case 2:
                    partCheckBox.Content = resourceText24;
                    partCheckBox.Name = EmbeddedStrings.ReadString(11680);
                    break;
                default:
                    partCheckBox.Content = resourceText25;
                    break;
                }
                partCheckBox.Width = EmbeddedData.ReadDouble(13812);
                partCheckBox.Click += new RoutedEventHandler(ckb_Click);
                partCheckBox.Unchecked += new RoutedEventHandler(ckb_Click);
                partCheckBox.Uid = index.ToString();
                partCheckBox.IsChecked = new bool?(EmbeddedData.ReadInt32(13820) != 0);
                timeParts[index] = EmbeddedStrings.ReadString(106);
                secondWrapPanel.Children.Add(partCheckBox);
            }

            if (RowCounts[EmbeddedData.ReadInt32(13832)] == 0) {
                Button searchButton = new Button();
                searchButton.Content = resourceText21;
                searchButton.Width = EmbeddedData.ReadDouble(13836);
                searchButton.Margin = new Thickness(EmbeddedData.ReadDouble(13844));
                searchButton.Click += new RoutedEventHandler(search_btn_Click);
                modePanel.Children.Add(searchButton);
                detailGrid.Visibility = (Visibility)EmbeddedData.ReadInt32(13852);
            }

            this.bto_Click(null, null);

            controlPanel = new StackPanel();
            controlPanel.HorizontalAlignment = (HorizontalAlignment)EmbeddedData.ReadInt32(13856);
            WrapPanel datePanel = new WrapPanel();
            datePanel.Margin = new Thickness(EmbeddedData.ReadDouble(13860), EmbeddedData.ReadDouble(13868), EmbeddedData.ReadDouble(13876), EmbeddedData.ReadDouble(13884));
            comboWidth = EmbeddedData.ReadInt32(13892);
            comboMargin = new Thickness(EmbeddedData.ReadDouble(13896), EmbeddedData.ReadDouble(13904), EmbeddedData.ReadDouble(13912), EmbeddedData.ReadDouble(13920));
            dayComboBox = CreateNumberComboBox(EmbeddedData.ReadInt32(13928), comboWidth, comboMargin, EmbeddedStrings.ReadString(409));
            monthComboBox = CreateNumberComboBox(EmbeddedData.ReadInt32(13932), comboWidth, comboMargin, EmbeddedStrings.ReadString(409));
            channelComboBox = CreateNumberComboBox(EmbeddedData.ReadInt32(13936), comboWidth, comboMargin, EmbeddedStrings.ReadString(409));
            DateTime now = DateTime.Now;
            DateTime startDate = now.AddSeconds(EmbeddedData.ReadDouble(13940));
            dayComboBox.SelectedIndex = startDate.Hour;
            monthComboBox.SelectedIndex = startDate.Minute;
            channelComboBox.SelectedIndex = startDate.Second;

            Label timeLabel = new Label();
            timeLabel.Content = Properties.Resources.timeSearchText;
            Button playButton = new Button();
            playButton.Content = Properties.Resources.playText;
            playButton.Width = EmbeddedData.ReadDouble(13948);
            playButton.Margin = new Thickness(EmbeddedData.ReadDouble(13956));
            playButton.Click += new RoutedEventHandler(play_by_time_btn_Click);
            controlPanel.Children.Add(timeLabel);
            datePanel.Children.Add(dayComboBox);
            datePanel.Children.Add(monthComboBox);
            datePanel.Children.Add(channelComboBox);
            controlPanel.Children.Add(datePanel);
            controlPanel.Children.Add(playButton);
            controlPanel.Width = modePanel.Width;
            datePanel.Width = controlPanel.Width;
            modePanel.Children.Add(controlPanel);
        }
    }
}
