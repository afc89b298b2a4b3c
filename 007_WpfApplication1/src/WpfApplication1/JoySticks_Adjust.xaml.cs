/*
 * A WPF window walks the user through joystick calibration one step at a time, driven by the
 * counter nADJ_NO. While a step is shown, JS_ADJ_DataIN receives readings and keeps the most
 * extreme value of one rocker axis, or for the last step the latest X, Y and Z. Each press of Next
 * calls JS_ADJ_Show, which saves that step's value into JS_ADJ_RESULT and prepares the next
 * prompt. Once the step counter reaches 8, is_adj_finish is set and the window closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WpfApplication1;

namespace WpfApplication1
{
    /// <summary>
    /// JoySticks_Adjust.xaml 的互動邏輯
    /// </summary>
    public partial class JoySticks_Adjust : System.Windows.Window
    {
        public string DeviceId; 
        /// <summary>
        /// Seven prompt texts, indexed by nADJ_NO for steps 0 to 6.
        /// </summary>
        string[] df_sValue = new string[] { Lib.CHG_NO[0], Lib.CHG_NO[1], Lib.CHG_NO[2], Lib.CHG_NO[3], Lib.CHG_NO[4], Lib.CHG_NO[5], Lib.CHG_NO[6] };
        /// <summary>
        /// Steps 0 to 5 capture RX+, RX-, RY+, RY-, RZ+ and RZ-; step 6 captures X,Y,Z; step 7 is
        /// the finish screen; step 8 closes.
        /// </summary>
        int nADJ_NO;
        public bool is_adj_finish = false;
        public bool is_found_JoyStick = false;
        /// <summary>
        /// Slots 0 to 5 hold the signed extremes of steps 0 to 5; from slot 6 come the parsed X, Y,
        /// Z values, followed by JOY_DEF_VALUE.
        /// </summary>
        public int[] JS_ADJ_RESULT = new int[15];
        /// <summary>
        /// Signed value captured in the current step; it is stored in JS_ADJ_RESULT when the user
        /// leaves the step.
        /// </summary>
        int nLastValue;
        string sJS_data_in;
        int JOY_DEF_VALUE = 65000;

        private delegate void AdjustCallback();

        public JoySticks_Adjust()
        {
            DeviceId = Lib.CHG_NO[5];

            this.InitializeComponent();
            nADJ_NO = 0;
            JS_ADJ_Show();
        }
        public void JS_ADJ_DataIN(int[] data)
        {
            // Invoke runs the update synchronously on the window's dispatcher, so the text box and
            // fields are only touched on the UI thread.
            this.Dispatcher.Invoke(new AdjustCallback(() =>
            {
                int nGetValue = 0, e;
                bool isValue = false;
                // The text box shows a magnitude, so e is the best value so far; unparsable text
                // gives 0.
                int.TryParse(ValueTextBox.Text, out e);
                switch (nADJ_NO)
                {
                    case 0:
                    case 1:
                        nGetValue = data[(int)JS_Rocker_Values.RX];
                        if (nADJ_NO == 0)
                        {
                            if (e < nGetValue)
                                isValue = true;
                        }
                        else if (nADJ_NO == 1)
                        {
                            // Negative steps compare against -e; with "120" shown and RX = -150,
                            // -120 > -150, so 150 is displayed and -150 kept.
                            if (-e > nGetValue)
                                isValue = true;
                        }
                        if (isValue)
                        {
                            ValueTextBox.Text = GetAbsValue(nGetValue).ToString();
                            nLastValue = nGetValue;
                        }
                        break;
                    case 2:
                    case 3:
                        nGetValue = data[(int)JS_Rocker_Values.RY];
                        if (nADJ_NO == 2)
                        {
                            if (e < nGetValue)
                                isValue = true;
                        }
                        else if (nADJ_NO == 3)
                        {
                            if (-e > nGetValue)
                                isValue = true;
                        }
                        if (isValue)
                        {
                            ValueTextBox.Text = GetAbsValue(nGetValue).ToString();
                            nLastValue = nGetValue;
                        }
                        break;
                    case 4:
                    case 5:
                        nGetValue = data[(int)JS_Rocker_Values.RZ];
                        if (nADJ_NO == 4)
                        {
                            if (e < nGetValue)
                                isValue = true;
                        }
                        else if (nADJ_NO == 5)
                        {
                            if (-e > nGetValue)
                                isValue = true;
                        }
                        if (isValue)
                        {
                            ValueTextBox.Text = GetAbsValue(nGetValue).ToString();
                            nLastValue = nGetValue;
                        }
                        break;
                    case 6:
                        // Step 6 keeps the latest reading rather than an extreme; the same text
                        // goes to sJS_data_in for parsing later.
                        ValueTextBox.Text = data[(int)JS_Rocker_Values.X]
                            + "," + data[(int)JS_Rocker_Values.Y]
                            + "," + data[(int)JS_Rocker_Values.Z];
                        sJS_data_in = data[(int)JS_Rocker_Values.X].ToString()
                              + "," + data[(int)JS_Rocker_Values.Y]
                              + "," + data[(int)JS_Rocker_Values.Z];
                        break;
                }
            }));
        }
        int GetAbsValue(int value)
        {
            if (value < 0)
                return (-value);
            else
                return value;
        }       
        void JS_ADJ_Show()
        {
            // Entering step n saves the value captured in step n-1, so nothing is saved on the
            // first call from the constructor.
            if (nADJ_NO > 0)
            {
                if (nADJ_NO <= 6)
                {
                    JS_ADJ_RESULT[nADJ_NO - 1] = nLastValue;
                }
                else // 7(New - Output)
                {
                    string Chk_Result;
                    char[] delimiterChars = { ',' };
                    string[] tWord;
                    int i,e;
                    Chk_Result = sJS_data_in;
                    tWord = Chk_Result.Split(delimiterChars);
                    for (i = 0; i < tWord.Length; i++)
                    {
                        if (int.TryParse(tWord[i], out e))
                            JS_ADJ_RESULT[i + 6] = e;
                        else
                            JS_ADJ_RESULT[i + 6] = 0;
                    }
                    // With three fields, slots 6 to 8 get X, Y, Z and slot 9 gets 65000.
                    JS_ADJ_RESULT[tWord.Length + 6] = JOY_DEF_VALUE;
                }
            }
            

            // Pressing Finish on step 7 lands here; is_adj_finish tells the caller that
            // JS_ADJ_RESULT is complete.
            if(nADJ_NO == 8)
            {
                is_adj_finish = true;
                this.Close();
                return;
            }
            else if (nADJ_NO == 7)
            {
                NextButton.Content = Lib.CHG_FINISH;
                ValueTextBox.Visibility = Visibility.Hidden;
            }
            // Step 7 has no prompt of its own, so the label keeps the step 6 text.
            if (nADJ_NO < df_sValue.Length)
                PromptLabel.Content = df_sValue[nADJ_NO];
            // The new step starts from its stored value, which is 0 unless set before, so the
            // first reading beyond it replaces it.
            nLastValue = JS_ADJ_RESULT[nADJ_NO];
            ValueTextBox.Text = Math.Abs(JS_ADJ_RESULT[nADJ_NO]).ToString();
        }
        private void JS_ADJ_NEXT_Click(object sender, RoutedEventArgs e)
        {
            nADJ_NO = nADJ_NO + 1;
            JS_ADJ_Show();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Repeats the display sync done in JS_ADJ_Show, using the current step's stored value.
            nLastValue = JS_ADJ_RESULT[nADJ_NO];
            ValueTextBox.Text = Math.Abs(JS_ADJ_RESULT[nADJ_NO]).ToString();
        }
    }
}
