using System;
using System.Windows;
using System.Windows.Controls;
using Support;

namespace WpfApplication1 {
    
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        private void BuildControls() {
            try {
                Token18.Invoke(Token64.Invoke(firstWrapPanel), EmbeddedData.ReadInt32(13424), Holder083.Invoke(Token64.Invoke(firstWrapPanel)));
                Token18.Invoke(Token64.Invoke(secondWrapPanel), EmbeddedData.ReadInt32(13428), Holder083.Invoke(Token64.Invoke(secondWrapPanel)));
                if (controlPanel != null) {
                    Token18.Invoke(Token64.Invoke(controlPanel), EmbeddedData.ReadInt32(13432), Holder083.Invoke(Token64.Invoke(controlPanel)));
                }
            } catch (Exception) {
            }

            itemStates = new string[StateMarkerNine.Call(deviceCode)];
            for (int index = EmbeddedData.ReadInt32(13436); index < StateMarkerNine.Call(deviceCode); index += EmbeddedData.ReadInt32(13440)) {
                itemStates[index] = EmbeddedStrings.ReadString(200);
            }
            rowStates[EmbeddedData.ReadInt32(13444)] = EmbeddedStrings.ReadString(106);
            rowStates[EmbeddedData.ReadInt32(13448)] = EmbeddedStrings.ReadString(200);
            rowStates[EmbeddedData.ReadInt32(13452)] = EmbeddedStrings.ReadString(200);

            Label layoutLabel = SingletonHolder0132.Call();
            Token38.Invoke(layoutLabel, Holder016.Call());
            ComboItemsSetter.Invoke(layoutLabel, Holder108.Invoke(modePanel) - EmbeddedData.ReadDouble(13456));
            SingletonHolder106.Invoke(Token64.Invoke(firstWrapPanel), layoutLabel);

            layoutRadioButtons = new RadioButton[StateMarkerNine.Call(deviceCode)];
            for (int index = EmbeddedData.ReadInt32(13464); index < StateMarkerNine.Call(deviceCode); index += EmbeddedData.ReadInt32(13488)) {
                layoutRadioButtons[index] = Holder052.Call();
                Token38.Invoke(layoutRadioButtons[index], SingletonHolder0812.Call(EmbeddedStrings.ReadString(409), index + EmbeddedData.ReadInt32(13468)));
                SingletonHolder008.Invoke(layoutRadioButtons[index], StringFormatter.Call(EmbeddedStrings.ReadString(5196), SingletonHolder0812.Call(EmbeddedStrings.ReadString(409), index + EmbeddedData.ReadInt32(13472))));
                ComboItemsSetter.Invoke(layoutRadioButtons[index], EmbeddedData.ReadDouble(13476));
                SingletonHolder004.Invoke(layoutRadioButtons[index], new RoutedEventHandler(MainWindow_Click));
                SingletonHolder0142.Invoke(layoutRadioButtons[index], EmbeddedStrings.ReadString(11622));
                SingletonHolder0472.Invoke(layoutRadioButtons[index], IntFormatter.Call(ref index));
                if (index == 0) {
                    SingletonHolder0862.Invoke(layoutRadioButtons[index], new bool?(EmbeddedData.ReadInt32(13484) != 0));
                }
                SingletonHolder007.Invoke(layoutRadioButtons[index], new RoutedEventHandler(rb_checked));
                SingletonHolder106.Invoke(Token64.Invoke(firstWrapPanel), layoutRadioButtons[index]);
            }

            autoPlayCheckBox = Holder058.Call();
            Token38.Invoke(autoPlayCheckBox, SingletonHolder088.Call());
            Holder129.Invoke(autoPlayCheckBox, new Thickness(EmbeddedData.ReadDouble(13492), EmbeddedData.ReadDouble(13500), EmbeddedData.ReadDouble(13508), EmbeddedData.ReadDouble(13516)));
            SingletonHolder007.Invoke(autoPlayCheckBox, new RoutedEventHandler(ckSearchRange_Checked));
            UncheckedHandlerAttacher.Invoke(autoPlayCheckBox, new RoutedEventHandler(ckSearchRange_Unchecked));

            toolbarPanel = SingletonHolder1222.Call();
            Holder129.Invoke(toolbarPanel, new Thickness(EmbeddedData.ReadDouble(13524), EmbeddedData.ReadDouble(13532), EmbeddedData.ReadDouble(13540), EmbeddedData.ReadDouble(13548)));
            int comboWidth = EmbeddedData.ReadInt32(13556);
            Thickness comboMargin = default(Thickness);
            SingletonHolder0732.Call(ref comboMargin, EmbeddedData.ReadDouble(13560), EmbeddedData.ReadDouble(13568), EmbeddedData.ReadDouble(13576), EmbeddedData.ReadDouble(13584));
            dayRangeBox = CreateNumberComboBox(EmbeddedData.ReadInt32(13592), comboWidth, comboMargin, EmbeddedStrings.ReadString(409));
            monthRangeBox = CreateNumberComboBox(EmbeddedData.ReadInt32(13596), comboWidth, comboMargin, EmbeddedStrings.ReadString(409));
            timeComboBox = CreateNumberComboBox(EmbeddedData.ReadInt32(13600), comboWidth, comboMargin, EmbeddedStrings.ReadString(409));
            layoutComboBox = CreateNumberComboBox(EmbeddedData.ReadInt32(13604), comboWidth, comboMargin, EmbeddedStrings.ReadString(409));
            ControlRowPlacer.Invoke(dayRangeBox, EmbeddedData.ReadInt32(13608));
            ControlRowPlacer.Invoke(monthRangeBox, EmbeddedData.ReadInt32(13612));
            ControlRowPlacer.Invoke(timeComboBox, EmbeddedData.ReadInt32(13616));
            ControlRowPlacer.Invoke(layoutComboBox, EmbeddedData.ReadInt32(13620));
            SingletonHolder106.Invoke(Token64.Invoke(secondWrapPanel), autoPlayCheckBox);

            Label firstSeparator = SingletonHolder0132.Call();
            Token38.Invoke(firstSeparator, EmbeddedStrings.ReadString(4214));
            Holder129.Invoke(firstSeparator, new Thickness(EmbeddedData.ReadDouble(13624), EmbeddedData.ReadDouble(13632), EmbeddedData.ReadDouble(13640), EmbeddedData.ReadDouble(13648)));
            Label middleSeparator = SingletonHolder0132.Call();
            Token38.Invoke(middleSeparator, EmbeddedStrings.ReadString(11639));
            Holder129.Invoke(middleSeparator, new Thickness(EmbeddedData.ReadDouble(13656), EmbeddedData.ReadDouble(13664), EmbeddedData.ReadDouble(13672), EmbeddedData.ReadDouble(13680)));
            Label lastSeparator = SingletonHolder0132.Call();
            Token38.Invoke(lastSeparator, EmbeddedStrings.ReadString(4214));
            Holder129.Invoke(lastSeparator, new Thickness(EmbeddedData.ReadDouble(13688), EmbeddedData.ReadDouble(13696), EmbeddedData.ReadDouble(13704), EmbeddedData.ReadDouble(13712)));
            SingletonHolder106.Invoke(Token64.Invoke(toolbarPanel), dayRangeBox);
            SingletonHolder106.Invoke(Token64.Invoke(toolbarPanel), firstSeparator);
            SingletonHolder106.Invoke(Token64.Invoke(toolbarPanel), monthRangeBox);
            SingletonHolder106.Invoke(Token64.Invoke(toolbarPanel), middleSeparator);
            SingletonHolder106.Invoke(Token64.Invoke(toolbarPanel), timeComboBox);
            SingletonHolder106.Invoke(Token64.Invoke(toolbarPanel), lastSeparator);
            SingletonHolder106.Invoke(Token64.Invoke(toolbarPanel), layoutComboBox);
            SingletonHolder106.Invoke(Token64.Invoke(secondWrapPanel), toolbarPanel);
            SingletonHolder0862.Invoke(autoPlayCheckBox, new bool?(EmbeddedData.ReadInt32(13720) != 0));
            Holder008.Invoke(dayRangeBox, EmbeddedData.ReadInt32(13724) != 0);
            Holder008.Invoke(monthRangeBox, EmbeddedData.ReadInt32(13728) != 0);
            Holder008.Invoke(timeComboBox, EmbeddedData.ReadInt32(13732) != 0);
            Holder008.Invoke(layoutComboBox, EmbeddedData.ReadInt32(13736) != 0);

            Label channelLabel = SingletonHolder0132.Call();
            Token38.Invoke(channelLabel, SingletonHolder116.Call());
            ComboItemsSetter.Invoke(channelLabel, Holder108.Invoke(modePanel) - EmbeddedData.ReadDouble(13740));
            SingletonHolder106.Invoke(Token64.Invoke(secondWrapPanel), channelLabel);

            checkBoxes = new CheckBox[StateMarkerNine.Call(deviceCode)];
            for (int index = EmbeddedData.ReadInt32(13748); index < StateMarkerNine.Call(deviceCode); index += EmbeddedData.ReadInt32(13768)) {
                checkBoxes[index] = Holder058.Call();
                Token38.Invoke(checkBoxes[index], SingletonHolder0812.Call(EmbeddedStrings.ReadString(409), index + EmbeddedData.ReadInt32(13752)));
                SingletonHolder008.Invoke(checkBoxes[index], StringFormatter.Call(EmbeddedStrings.ReadString(5196), SingletonHolder0812.Call(EmbeddedStrings.ReadString(409), index + EmbeddedData.ReadInt32(13756))));
                ComboItemsSetter.Invoke(checkBoxes[index], EmbeddedData.ReadDouble(13760));
                SingletonHolder004.Invoke(checkBoxes[index], new RoutedEventHandler(MainWindow_Click));
                SingletonHolder0472.Invoke(checkBoxes[index], IntFormatter.Call(ref index));
                SingletonHolder007.Invoke(checkBoxes[index], new RoutedEventHandler(ck_checked));
                UncheckedHandlerAttacher.Invoke(checkBoxes[index], new RoutedEventHandler(ck_checked));
                SingletonHolder106.Invoke(Token64.Invoke(secondWrapPanel), checkBoxes[index]);
            }

            Button openButton = SingletonHolder0882.Call();
            SingletonHolder008.Invoke(openButton, EmbeddedStrings.ReadString(5211));
            Token38.Invoke(openButton, resourceText19);
            Holder129.Invoke(openButton, new Thickness(EmbeddedData.ReadDouble(13772)));
            SingletonHolder004.Invoke(openButton, new RoutedEventHandler(bto_Click));
            ComboItemsSetter.Invoke(openButton, EmbeddedData.ReadDouble(13780));
            SingletonHolder106.Invoke(Token64.Invoke(secondWrapPanel), openButton);

            Button closeButton = SingletonHolder0882.Call();
            SingletonHolder008.Invoke(closeButton, EmbeddedStrings.ReadString(5238));
            Token38.Invoke(closeButton, resourceText20);
            Holder129.Invoke(closeButton, new Thickness(EmbeddedData.ReadDouble(13788)));
            ComboItemsSetter.Invoke(closeButton, EmbeddedData.ReadDouble(13796));
            SingletonHolder004.Invoke(closeButton, new RoutedEventHandler(btc_Click));
            SingletonHolder106.Invoke(Token64.Invoke(secondWrapPanel), closeButton);

            timeParts = new string[EmbeddedData.ReadInt32(13804)];
            for (int index = EmbeddedData.ReadInt32(13808); index < EmbeddedData.ReadInt32(13828); index += EmbeddedData.ReadInt32(13824)) {
                timeParts[index] = EmbeddedStrings.ReadString(200);
                CheckBox partCheckBox = Holder058.Call();
                switch (index) {
                case 0:
                    Token38.Invoke(partCheckBox, resourceText22);
                    SingletonHolder008.Invoke(partCheckBox, EmbeddedStrings.ReadString(11642));
                    break;
                case 1:
                    Token38.Invoke(partCheckBox, resourceText23);
                    SingletonHolder008.Invoke(partCheckBox, EmbeddedStrings.ReadString(11661));
                    break;
                case 2:
                    Token38.Invoke(partCheckBox, resourceText24);
                    SingletonHolder008.Invoke(partCheckBox, EmbeddedStrings.ReadString(11680));
                    break;
                default:
                    Token38.Invoke(partCheckBox, resourceText25);
                    break;
                }
                ComboItemsSetter.Invoke(partCheckBox, EmbeddedData.ReadDouble(13812));
                SingletonHolder004.Invoke(partCheckBox, new RoutedEventHandler(ckb_Click));
                UncheckedHandlerAttacher.Invoke(partCheckBox, new RoutedEventHandler(ckb_Click));
                SingletonHolder0472.Invoke(partCheckBox, IntFormatter.Call(ref index));
                SingletonHolder0862.Invoke(partCheckBox, new bool?(EmbeddedData.ReadInt32(13820) != 0));
                timeParts[index] = EmbeddedStrings.ReadString(106);
                SingletonHolder106.Invoke(Token64.Invoke(secondWrapPanel), partCheckBox);
            }

            if (RowCounts[EmbeddedData.ReadInt32(13832)] == 0) {
                Button searchButton = SingletonHolder0882.Call();
                Token38.Invoke(searchButton, resourceText21);
                ComboItemsSetter.Invoke(searchButton, EmbeddedData.ReadDouble(13836));
                Holder129.Invoke(searchButton, new Thickness(EmbeddedData.ReadDouble(13844)));
                SingletonHolder004.Invoke(searchButton, new RoutedEventHandler(search_btn_Click));
                SingletonHolder106.Invoke(Token64.Invoke(modePanel), searchButton);
                Holder148.Invoke(detailGrid, (Visibility)EmbeddedData.ReadInt32(13852));
            }

            SingletonHolder1212.Call(this, null, null);

            controlPanel = RootGridCreator.Call();
            Token94.Invoke(controlPanel, (HorizontalAlignment)EmbeddedData.ReadInt32(13856));
            WrapPanel datePanel = SingletonHolder1222.Call();
            Holder129.Invoke(datePanel, new Thickness(EmbeddedData.ReadDouble(13860), EmbeddedData.ReadDouble(13868), EmbeddedData.ReadDouble(13876), EmbeddedData.ReadDouble(13884)));
            comboWidth = EmbeddedData.ReadInt32(13892);
            SingletonHolder0732.Call(ref comboMargin, EmbeddedData.ReadDouble(13896), EmbeddedData.ReadDouble(13904), EmbeddedData.ReadDouble(13912), EmbeddedData.ReadDouble(13920));
            dayComboBox = CreateNumberComboBox(EmbeddedData.ReadInt32(13928), comboWidth, comboMargin, EmbeddedStrings.ReadString(409));
            monthComboBox = CreateNumberComboBox(EmbeddedData.ReadInt32(13932), comboWidth, comboMargin, EmbeddedStrings.ReadString(409));
            channelComboBox = CreateNumberComboBox(EmbeddedData.ReadInt32(13936), comboWidth, comboMargin, EmbeddedStrings.ReadString(409));
            DateTime now = Holder047.Call();
            DateTime startDate = Holder036.Call(ref now, EmbeddedData.ReadDouble(13940));
            ControlRowPlacer.Invoke(dayComboBox, Token17.Call(ref startDate));
            ControlRowPlacer.Invoke(monthComboBox, SingletonHolder091.Call(ref startDate));
            ControlRowPlacer.Invoke(channelComboBox, SingletonHolder0192.Call(ref startDate));

            Label timeLabel = SingletonHolder0132.Call();
            Token38.Invoke(timeLabel, TimeSearchTextProvider.Call());
            Button playButton = SingletonHolder0882.Call();
            Token38.Invoke(playButton, Token13.Call());
            ComboItemsSetter.Invoke(playButton, EmbeddedData.ReadDouble(13948));
            Holder129.Invoke(playButton, new Thickness(EmbeddedData.ReadDouble(13956)));
            SingletonHolder004.Invoke(playButton, new RoutedEventHandler(play_by_time_btn_Click));
            SingletonHolder106.Invoke(Token64.Invoke(controlPanel), timeLabel);
            SingletonHolder106.Invoke(Token64.Invoke(datePanel), dayComboBox);
            SingletonHolder106.Invoke(Token64.Invoke(datePanel), monthComboBox);
            SingletonHolder106.Invoke(Token64.Invoke(datePanel), channelComboBox);
            SingletonHolder106.Invoke(Token64.Invoke(controlPanel), datePanel);
            SingletonHolder106.Invoke(Token64.Invoke(controlPanel), playButton);
            ComboItemsSetter.Invoke(controlPanel, Holder108.Invoke(modePanel));
            ComboItemsSetter.Invoke(datePanel, Holder108.Invoke(controlPanel));
            SingletonHolder106.Invoke(Token64.Invoke(modePanel), controlPanel);
        }
    }
}
