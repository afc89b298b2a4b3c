/*
 * Keeps a step and level selection that drives three channel icons, and watches RTSP ports on a
 * background thread. LoadSettings seeds the shared fields currentStep, currentLevel, isActive and
 * activeChannel. SetCurrentStep then either switches step or advances the level, wrapping it
 * against a limit parsed from deviceCode. UpdateImages rebuilds the icons through CreateIcon,
 * whose path format depends on IsSpecialStep. StartRtspClient runs a PortMonitor loop whose
 * PortChanged event reaches RtspPort_Changed, which hands ApplySelection to the UI dispatcher when
 * a reported ID matches a camera row.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Threading;
using Support;
using System;
using System.Collections.Generic;
namespace WpfApplication1
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Each call replaces selectedItems with a new empty list, so any earlier selection is
        /// dropped.
        /// </summary>
        void LoadSettings()
        {
            currentStep = EmbeddedData.ReadInt32(15544);
            currentLevel = EmbeddedData.ReadInt32(15548);
            isActive = EmbeddedData.ReadInt32(15552) != 0;
            activeChannel = EmbeddedData.ReadInt32(15556);
            selectedItems = new List<int>();
	   }

        void OnIndexChanged(int idx)
        {
        }

        /// <summary>
        /// A call with a new id only switches currentStep and resets the level. Repeated calls with
        /// the same id advance the level, so the first call selects a step and later calls cycle
        /// it.
        /// </summary>
        void SetCurrentStep(int id, bool blDefault = false)
        {
            if(currentStep == id)
            {
                // Convert.ToInt32 throws if deviceCode cannot be converted to an integer, so this
                // path fails before any state changes.
                int Total = Convert.ToInt32(deviceCode);
                int index = id;
                // The switch works on the id's offset from a base value. Three consecutive ids
                // each get their own factor and reset value, and any other id skips the wrap
                // check.
                switch(index - EmbeddedData.ReadInt32(15560))
                {
                    case 0:
                        // The check uses the level before this call's increment below, so the
                        // reset value is the one that gets incremented.
                        if(currentLevel * EmbeddedData.ReadInt32(15564) >= Total)
                        {
                            currentLevel = EmbeddedData.ReadInt32(15568);

                        }
                        break;
                    case 1:
                        if(currentLevel * EmbeddedData.ReadInt32(15572) >= Total)
                        {
                            currentLevel = EmbeddedData.ReadInt32(15576);
                        }
                        break;
                    case 2:
                        if(currentLevel * EmbeddedData.ReadInt32(15580) >= Total)
                        {
                            currentLevel = EmbeddedData.ReadInt32(15584);
                        }
                        break;
                    default:
                        break;

                }
                // The increment runs for every id, including right after a reset above.
                currentLevel += EmbeddedData.ReadInt32(15588);
                // id * id is the same key CreateIcon builds, so isActive follows the same rule
                // that picks the icon path format.
                if(IsSpecialStep(id * id))
                {
                    isActive = EmbeddedData.ReadInt32(15592) != 0;
                }
                else
                {
                    isActive = EmbeddedData.ReadInt32(15596) != 0;
                }
                // blDefault overrides the level just computed and refreshes the images, while
                // other calls leave the images untouched.
                if(blDefault)
                {
                    currentLevel = EmbeddedData.ReadInt32(15600);
                    UpdateImages();
                }
            }
            else
            {
                currentStep = id;
                currentLevel = EmbeddedData.ReadInt32(15604);
            }
        }

        /// <summary>
        /// Each candidate is (Total + offset) / divisor * multiplier with integer division. For
        /// instance, with Total 10, offset 3, divisor 4 and multiplier 2, it gives 13 / 4 = 3, then
        /// 3 * 2 = 6. The largest candidate or the starting value is returned.
        /// </summary>
        int ComputeMaxSize()
        {
            int Total = Convert.ToInt32(deviceCode);
            int maxSize = EmbeddedData.ReadInt32(15608);
            int Remind = EmbeddedData.ReadInt32(15612);
            Remind = ((Total + EmbeddedData.ReadInt32(15616)) / EmbeddedData.ReadInt32(15620)) * EmbeddedData.ReadInt32(15624);
            maxSize = (maxSize < Remind) ? Remind : maxSize;
            Remind = ((Total + EmbeddedData.ReadInt32(15628)) / EmbeddedData.ReadInt32(15632)) * EmbeddedData.ReadInt32(15636);
            maxSize = (maxSize < Remind) ? Remind : maxSize;
            Remind = ((Total + EmbeddedData.ReadInt32(15640)) / EmbeddedData.ReadInt32(15644)) * EmbeddedData.ReadInt32(15648);
            maxSize = (maxSize < Remind) ? Remind : maxSize;
            return maxSize;
        }
        /// <summary>
        /// Each of the three images gets its pic argument from comparing channel1Active with a
        /// stored value. Channel4Image tests inequality with its branches in the opposite order.
        /// </summary>
        void UpdateImages()
        {
            Image flip = Channel4Image;
            int id = EmbeddedData.ReadInt32(15652);
            string m_source = EmbeddedStrings.ReadString(8807);
            int index;
            if (channel1Active != EmbeddedData.ReadInt32(15656))
            {
                index = EmbeddedData.ReadInt32(15660);
            }
            else
            {
                index = EmbeddedData.ReadInt32(15664);
            }
            flip.Source = CreateIcon(id, m_source, index);

            Channel9Image.Source = CreateIcon(EmbeddedData.ReadInt32(15668), EmbeddedStrings.ReadString(8807), (channel1Active == EmbeddedData.ReadInt32(15672)) ? EmbeddedData.ReadInt32(15680) : EmbeddedData.ReadInt32(15676));
            Channel16Image.Source = CreateIcon(EmbeddedData.ReadInt32(15684), EmbeddedStrings.ReadString(8807), (channel1Active == EmbeddedData.ReadInt32(15688)) ? EmbeddedData.ReadInt32(15696) : EmbeddedData.ReadInt32(15692));
        }

        /// <summary>
        /// index keeps its default except for the current step, so only that icon reflects
        /// currentLevel. mIndex depends on name and on whether pic is zero. A null or unmatched
        /// name keeps the default mIndex.
        /// </summary>
        ImageSource CreateIcon(int id, string name, int pic)
        {
            int index = EmbeddedData.ReadInt32(15700);
            int keyview = id * id;
            int mIndex = EmbeddedData.ReadInt32(15704);
            if(id == currentStep)
            {
                index = currentLevel;
            }
            if(name != null)
            {
                if(name == EmbeddedStrings.ReadString(8807))
                {
                    if(pic == 0)
                    {
                        mIndex = EmbeddedData.ReadInt32(15708);
                    }
                    else
                    {
                        mIndex = EmbeddedData.ReadInt32(15712);
                    }
                }
                else if(name == EmbeddedStrings.ReadString(8832) || name == EmbeddedStrings.ReadString(8827))
                {
                    if(pic == 0)
                    {
                        mIndex = EmbeddedData.ReadInt32(15716);
                    }
                    else
                    {
                        mIndex = EmbeddedData.ReadInt32(15720);
                    }
                }
                else if(name == EmbeddedStrings.ReadString(8818))
                {
                    if(pic == 0)
                    {
                        mIndex = EmbeddedData.ReadInt32(15724);
                    }
                    else
                    {
                        mIndex = EmbeddedData.ReadInt32(15728);
                    }
                }
            }

            // Special keys use a format with only keyview and mIndex, and other keys also include
            // index. ConvertFromString throws if the formatted text is not a loadable image
            // source.
            if(IsSpecialStep(keyview))
            {
                return (ImageSource)imageConverter.ConvertFromString(string.Format(EmbeddedStrings.ReadString(16156), keyview, mIndex));
            }
            return (ImageSource)imageConverter.ConvertFromString(string.Format(EmbeddedStrings.ReadString(16279), keyview, mIndex, index));
        }
        /// <summary>
        /// The id is compared with deviceCode as an integer. An exact match is checked first, then
        /// two fixed pairs of key and id in order. The first match decides, and a fallback flag
        /// covers everything else.
        /// </summary>
        bool IsSpecialStep(int id)
        {
            int Key = Convert.ToInt32(deviceCode);
            if(Key == id)
            {
                return EmbeddedData.ReadInt32(15732) != 0;
            }
            if(Key == EmbeddedData.ReadInt32(15736) && id == EmbeddedData.ReadInt32(15740))
            {
                return EmbeddedData.ReadInt32(15744) != 0;
            }
            if(Key == EmbeddedData.ReadInt32(15748) && id == EmbeddedData.ReadInt32(15752))
            {
                return EmbeddedData.ReadInt32(15756) != 0;
            }
            return EmbeddedData.ReadInt32(15760) != 0;
        }
        void StartRtspClient()
        {
            // Each call builds a new monitor and thread and overwrites rtspClient and
            // playbackThread.
            rtspClient = new PortMonitor(deviceInfo);
            rtspClient.pollInterval = rtspPort;
            // The handler is attached before the thread starts, so events raised by MonitorLoop
            // from its first pass onward reach RtspPort_Changed.
            rtspClient.PortChanged += new PortMonitor.PortChangedHandler(RtspPort_Changed);

            playbackThread = new Thread(new ThreadStart(rtspClient.MonitorLoop));
            // The background flag decides whether this thread keeps the process alive at shutdown.
            playbackThread.IsBackground = EmbeddedData.ReadInt32(15764) != 0;
            playbackThread.Start();
        }

        /// <summary>
        /// This runs on the thread that raises PortChanged, which is why UI work goes through
        /// Dispatcher.Invoke. The search runs only when the chosen RowCounts entry equals a stored
        /// value.
        /// </summary>
        public void RtspPort_Changed(Rtsp_PortChangeEventArgs e)
        {
            int[] allroots;
            allroots = e.dvID;
            int[] selport = e.newRtspPort;
            bool find = EmbeddedData.ReadInt32(15768) != 0;
            if(RowCounts[EmbeddedData.ReadInt32(15772)] == EmbeddedData.ReadInt32(15776))
            {
                for (int i = EmbeddedData.ReadInt32(15780); i < CameraTable.Length; i += EmbeddedData.ReadInt32(15804))
                {
                    // find is tested at the top of each outer pass because the inner break leaves
                    // only the inner loop.
                    if (find)
                    {
                        break;
                    }
                    int[] arrport = allroots;
                    for (int j = EmbeddedData.ReadInt32(15784); j < arrport.Length; j += EmbeddedData.ReadInt32(15800))
                    {
                        int ms = arrport[j];
                        // A match needs the camera row's column to equal the decimal text of the
                        // ID, using culture-sensitive string.Compare, and the row index must not
                        // exceed the stored row count.
                        if (string.Compare(CameraTable[i][EmbeddedData.ReadInt32(15788)], ms.ToString()) == 0 && i <= RowCounts[EmbeddedData.ReadInt32(15792)])
                        {
                            find = EmbeddedData.ReadInt32(15796) != 0;
                            break;
                        }
                    }
                }

            }
            if (find)
            {
                // Invoke blocks the monitor thread until ApplySelection finishes on the UI thread.
                // The argument array's length comes from embedded data, and its elements are all
                // null.
                this.Dispatcher.Invoke(new PortChangedCallback(ApplySelection), new object[EmbeddedData.ReadInt32(15808)]);
            }
        }
    }
}
