/*
 * Switches the window's playback controls between states. UpdateStateImages sets the button
 * images, the visibility of the fast buttons, hoverState and frameDelay for a numeric state.
 * ApplyViewState calls it, sets the busy flag, status text and pending action, then sends two
 * commands to m_view_ocx through PlayStream. UpdatePlayState and UpdateStopState send a pause or
 * resume command, then either a stop command or a call to SyncPlaybackStateAlt, depending on
 * pendingAction and force. The methods share isBusy, pendingAction, hoverState and frameDelay as
 * window fields, and every number and image string is read from EmbeddedData or EmbeddedStrings at
 * fixed offsets.
 */
using System.Windows;
using System.Windows.Input;//MouseEventArgs
using System.Windows.Media;
using System.Windows.Media.Imaging;//Imagesource 类
using WpfApplication1;
using System.Windows.Controls;
using MSWindows = System.Windows.Resources;
using System.Windows.Threading;
using Support;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
   
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Each branch converts five strings into ImageSource values for the five buttons; because
        /// of the "as" cast, a conversion result that is not an ImageSource leaves that button's
        /// Source null rather than throwing.
        /// </summary>
        private void UpdateStateImages(int state)
        {
            hoverState = EmbeddedData.ReadInt32(15056);
            // Only 0, 1, 3 and 4 have their own branches, so a state of 2, a negative state or
            // anything above 4 takes the default branch.
            switch (state)
            {
                case 0:
                    PlayImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(14030)) as ImageSource;
                    PauseImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(13545)) as ImageSource;
                    FastImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(14414)) as ImageSource;
                    FastRewindImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(12455)) as ImageSource;
                    PlayReverseImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(13212)) as ImageSource;
                    hoverState = EmbeddedData.ReadInt32(15060);
                    frameDelay = EmbeddedData.ReadInt32(15064);
                    // State 0 is the only branch that shows the fast and fast-rewind buttons;
                    // every other state, the default included, hides them, so they appear again
                    // only through state 0.
                    FastImage.Visibility = Visibility.Visible;
                    FastRewindImage.Visibility = Visibility.Visible;
                    break;
                case 1:
                    PlayImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(13937)) as ImageSource;
                    PauseImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(13640)) as ImageSource;
                    FastImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(14511)) as ImageSource;
                    FastRewindImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(12558)) as ImageSource;
                    PlayReverseImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(13212)) as ImageSource;
                    hoverState = EmbeddedData.ReadInt32(15068);
                    frameDelay = EmbeddedData.ReadInt32(15072);
                    // Hidden rather than Collapsed keeps the layout space of these buttons, so the
                    // other buttons do not shift when the state changes.
                    FastImage.Visibility = Visibility.Hidden;
                    FastRewindImage.Visibility = Visibility.Hidden;
                    break;
                case 3:
                    PlayImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(14030)) as ImageSource;
                    PauseImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(13640)) as ImageSource;
                    FastImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(14511)) as ImageSource;
                    FastRewindImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(12558)) as ImageSource;
                    // State 3 is the only branch that gives PlayReverseImage a different string;
                    // all other states share one image for it.
                    PlayReverseImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(13105)) as ImageSource;
                    hoverState = EmbeddedData.ReadInt32(15076);
                    frameDelay = EmbeddedData.ReadInt32(15080);
                    FastImage.Visibility = Visibility.Hidden;
                    FastRewindImage.Visibility = Visibility.Hidden;
                    break;
                case 4:
                    PlayImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(14030)) as ImageSource;
                    PauseImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(13640)) as ImageSource;
                    FastImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(14511)) as ImageSource;
                    FastRewindImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(12350)) as ImageSource;
                    PlayReverseImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(13212)) as ImageSource;
                    hoverState = EmbeddedData.ReadInt32(15084);
                    frameDelay = EmbeddedData.ReadInt32(15088);
                    FastImage.Visibility = Visibility.Hidden;
                    FastRewindImage.Visibility = Visibility.Hidden;
                    break;
                // The default branch differs from states 3 and 4 only in the fast and fast-rewind
                // images and in its hoverState and frameDelay values.
                default:
                    PlayImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(14030)) as ImageSource;
                    PauseImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(13640)) as ImageSource;
                    FastImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(14321)) as ImageSource;
                    FastRewindImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(12558)) as ImageSource;
                    PlayReverseImage.Source = imageConverter.ConvertFromString(EmbeddedStrings.ReadString(13212)) as ImageSource;
                    hoverState = EmbeddedData.ReadInt32(15092);
                    frameDelay = EmbeddedData.ReadInt32(15096);
                    FastImage.Visibility = Visibility.Hidden;
                    FastRewindImage.Visibility = Visibility.Hidden;
                    break;
            }//end switch
        }

        /// <summary>
        /// Takes one of three paths, chosen by comparing state with two values read from
        /// EmbeddedData; any state matching neither value takes the last path. Each path sets
        /// isBusy, the status label, the button images and pendingAction, and sends either
        /// pauseCommandId or resumeCommandId.
        /// </summary>
        private void ApplyViewState(int state)
        {
            int command = EmbeddedData.ReadInt32(15100);
            if (state == EmbeddedData.ReadInt32(15104))
            {
                isBusy = EmbeddedData.ReadInt32(15108) != 0;
                statusLabel.Content = readyStatusText;
                UpdateStateImages(EmbeddedData.ReadInt32(15112));
                pendingAction = EmbeddedData.ReadInt32(15116);
                command = EmbeddedData.ReadInt32(15120);
                m_view_ocx.PlayStream(pauseCommandId);
            }
            else if (state == EmbeddedData.ReadInt32(15124))
            {
                isBusy = EmbeddedData.ReadInt32(15128) != 0;
                statusLabel.Content = busyStatusText;
                UpdateStateImages(EmbeddedData.ReadInt32(15132));
                pendingAction = EmbeddedData.ReadInt32(15136);
                m_view_ocx.PlayStream(resumeCommandId);
                command = EmbeddedData.ReadInt32(15140);
            }
            else
            {
                isBusy = EmbeddedData.ReadInt32(15144) != 0;
                statusLabel.Content = defaultStatusText;
                UpdateStateImages(EmbeddedData.ReadInt32(15148));
                pendingAction = EmbeddedData.ReadInt32(15152);
                m_view_ocx.PlayStream(pauseCommandId);
                command = EmbeddedData.ReadInt32(15156);
            }
            // A second PlayStream call always follows the one made inside the branch, so every
            // call sends exactly two commands, in that order, with the branch choosing the value
            // of command.
            m_view_ocx.PlayStream(command);
        }

        /// <summary>
        /// With force true, the pendingAction update is skipped and the method always ends by
        /// sending stopCommandId.
        /// </summary>
        private void UpdatePlayState(bool force = false)
        {
            // pendingAction is overwritten only when isBusy was already true on entry and force is
            // false; otherwise the value set earlier is kept.
            if (isBusy)
            {
                if (!force)
                {
                    pendingAction = EmbeddedData.ReadInt32(15160);
                }
            }
            // isBusy is reassigned whatever path was taken above, so the check just before sees
            // only the value held on entry.
            isBusy = EmbeddedData.ReadInt32(15164) != 0;
            m_view_ocx.PlayStream(pauseCommandId);
            // When pendingAction is zero, the stop command follows the pause command and
            // SyncPlaybackStateAlt is never reached.
            if (pendingAction == 0 || force)
            {
                m_view_ocx.PlayStream(stopCommandId);
                return;
            }
            // Any nonzero pendingAction that does not match this value ends the method after the
            // pause command alone.
            if (pendingAction == EmbeddedData.ReadInt32(15168))
            {
                SyncPlaybackStateAlt();
            }
        }

        /// <summary>
        /// Mirrors UpdatePlayState with the test inverted and resumeCommandId in place of
        /// pauseCommandId.
        /// </summary>
        private void UpdateStopState(bool force = false)
        {
            // pendingAction is overwritten only when isBusy was false on entry and force is false.
            if (!isBusy)
            {
                if (!force)
                {
                    pendingAction = EmbeddedData.ReadInt32(15172);
                }
            }
            isBusy = EmbeddedData.ReadInt32(15176) != 0;
            m_view_ocx.PlayStream(resumeCommandId);
            // As in UpdatePlayState, a zero pendingAction or force sends the stop command right
            // after resume and returns.
            if (pendingAction == 0 || force)
            {
                m_view_ocx.PlayStream(stopCommandId);
                return;
            }
            // This compares against a different EmbeddedData offset from the one UpdatePlayState
            // uses, so each method decides independently whether SyncPlaybackStateAlt runs.
            if (pendingAction == EmbeddedData.ReadInt32(15180))
            {
                SyncPlaybackStateAlt();
            }
        }
    }
}
