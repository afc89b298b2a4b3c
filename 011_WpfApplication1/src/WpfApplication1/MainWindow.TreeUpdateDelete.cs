/*
 * Tree view maintenance and string loading for the main window. tvOP_update, tvOP_delete and
 * tvOP_checkDvChild each take a TreeViewItem and a mode, and return a three-slot string array
 * whose slot 2 holds a status such as "ready", "nulldata", "error" or "err". Mode 0 of the update
 * disables the TextBlocks beside an item, and mode 1 retitles its camera children and binds
 * WindowList to the supplied data. The delete methods detach an item from its parent TreeViewItem,
 * either unconditionally or only when it has no children. LoadResourceStrings fills the window's
 * text fields from Properties.Resources and EmbeddedStrings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Media.Animation;
using System.IO.Ports;

using System.Management;//signal
using System.Diagnostics;//pslist

using Support;

namespace WpfApplication1
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : Window
    {
        //treeview uppdate
        /*mode = 0 update dataview when switching lobby
         * mode = 1 update dataview,node
         * */
       public string[] tvOP_update(TreeViewItem tv,int mode, paraContainer paraC = null)

        {
            // Only slot 2 is written here, so slots 0 and 1 come back null and callers read the
            // status from index 2.
            string[] ret = new string[3];

            // Any exception, such as an invalid cast of the parent or of an item, is caught and
            // turned into "error" instead of propagating.
            try
            {
                switch (mode)
                {

                    case 0:
                        //clear others lobby datavies

                        StackPanel stp1 = (StackPanel)tv.Parent;
                       
                        foreach (object c0 in LogicalTreeHelper.GetChildren(stp1))
                        {

                            // Only children that are TextBlocks are picked, so other controls
                            // are left as they are.
                            if (c0 is TextBlock)//textbolck type is text block 
                            {
                                ((TextBlock)c0).SetValue(TextBlock.IsEnabledProperty, false);
                            }

                        }
                        // This is set after the loop, so a panel with no TextBlock children still
                        // reports "ready".
                        ret[2] = "ready";
                        break;
                    case 1:
                        {
                            // The camera items under tv are in row order, so each takes the title
                            // the watcher keyed by the same row index, or the numbered default.
                            if (paraC != null && paraC.camTitle != null)
                            {
                                // Each entry in tv.Items must be a TreeViewItem container, or the
                                // cast throws. Headers already set stay changed when the catch
                                // returns "error".
                                for (int k = 0; k < tv.Items.Count; k++)
                                {
                                    ((TreeViewItem)tv.Items[k]).Header = cameraWatcher.get_cameraTitle(k, paraC.camTitle);
                                }
                            }
                            // Retitling does not depend on this check. With camTitle set and
                            // datavies null, the headers still change and the result is
                            // "nulldata".
                            if (paraC != null&&paraC.datavies!=null)
                            {
                                // Dispatcher.Invoke runs the assignment on the window's dispatcher
                                // thread and waits for it, so the binding is in place before
                                // "ready" is set.
                                Dispatcher.Invoke(new Action(() =>
                                {
                                    WindowList.ItemsSource = paraC.datavies;
                                }));
                                ret[2] = "ready";

                            }
                            else
                            {
                                ret[2] = "nulldata";
                            }
                            break;
                        }
                    // Any mode other than 0 or 1 changes nothing and reports "error".
                    default:
                        ret[2] = "error";
                        break;
                }
            }
            catch (Exception ex)
            {

                ret[2] = "error";
            }
            return ret;
        }

        public string[] tvOP_delete(TreeViewItem tv,int mode, paraContainer paraC = null)
        {
            string[] ret = new string[3];

            try
            {
                // For a top-level item the owning ItemsControl is the TreeView itself, so this
                // cast throws and the result is "err". The cast runs before the mode check, so
                // even a default mode can end in "err".
                TreeViewItem item = (TreeViewItem)ItemsControl.ItemsControlFromItemContainer(tv);
                switch (mode)
                {
                    case 1:
                        // Items.Remove changes the Items collection directly. If the parent's
                        // items came from an ItemsSource, WPF throws here, and the catch reports
                        // "err".
                        item.Items.Remove(tv);
                        ret[2] = "ready";
                        break;
                    default:
                        ret[2] = "nulldata";
                        break;
                }
            }
            catch (Exception ex)
            {
                // The failure status here is "err", not the "error" used by tvOP_update, so
                // callers must compare against the right string.
                ret[2] = "err";
            }
            return ret;
        }

        //when delete, Check DV refer to windows child clear or not
        public string[] tvOP_checkDvChild(TreeViewItem tv,int mode=0, paraContainer paraC = null)
        {
            // Slot 0 reports what happened to the node and slot 2 the status. Slot 0 stays "empty"
            // only when an exception is thrown before either branch sets it.
            string[] ret = new string[3];

            ret[2] = "ready";
            ret[0] = "empty";
            try
            {
                if (tv.Items.Count <= 0)
                {
                    // For a top-level item, "as" yields null instead of throwing. The Remove on
                    // the next line then throws, giving ret[0] "empty" and ret[2] "err".
                    TreeViewItem item = ItemsControl.ItemsControlFromItemContainer(tv) as TreeViewItem;

                    item.Items.Remove(tv);

                    ret[0] = "removed";
                    ret[2] = "ready";
                }
                else
                {
                    // A node with children is kept, and this is reported as "notEmpty" with status
                    // "nulldata".
                    ret[0] = "notEmpty";
                    ret[2] = "nulldata";
                }
           }
            catch (Exception ex)
            {
                ret[2] = "err";
            }
            return ret;
        }






        /// <summary>
        /// Each field keeps its earlier value until this method runs. Several fields receive the
        /// same resource, for example firstColumnHeader and resourceText04, or openText for
        /// resourceText07 and resourceText19.
        /// </summary>
        private void LoadResourceStrings()
        {
            firstColumnHeader = Properties.Resources.firstColumnHeader;

            resourceText02 = Properties.Resources.ipColumnHeader;

            resourceText03 = Properties.Resources.statusColumnHeader;

            resourceText04 = Properties.Resources.firstColumnHeader;

            resourceText05 = Properties.Resources.logicalNumberHeader;

            resourceText06 = Properties.Resources.codeNumberHeader;

            resourceText07 = Properties.Resources.openText;

            resourceText08 = Properties.Resources.closeText;

            resourceText09 = Properties.Resources.searchText;

            noSelectionMessage = Properties.Resources.noSelectionMessage;

            resourceText11 = "";

            // Some fields come from EmbeddedStrings.ReadString with a numeric key instead of
            // Properties.Resources. The keys are passed exactly as written.
            resourceText12 = EmbeddedStrings.ReadString(16488);

            conditionOneText = Properties.Resources.conditionOneText;

            conditionTwoText = Properties.Resources.conditionTwoText;

            conditionThreeText = Properties.Resources.conditionThreeText;

            conditionFourText = Properties.Resources.conditionFourText;

            conditionFiveText = Properties.Resources.conditionFiveText;

            defaultConditionText = EmbeddedStrings.ReadString(16499);

            resourceText19 = Properties.Resources.openText;

            resourceText20 = Properties.Resources.closeText;

            resourceText21 = Properties.Resources.searchText;

            resourceText22 = Properties.Resources.conditionTwoText;

            resourceText23 = Properties.Resources.conditionThreeText;

            resourceText24 = Properties.Resources.conditionFourText;

            resourceText25 = EmbeddedStrings.ReadString(16534);

            defaultStatusText = Properties.Resources.defaultStatusText;

            readyStatusText = EmbeddedStrings.ReadString(16545);

            resourceText28 = EmbeddedStrings.ReadString(16566);

            resourceText29 = EmbeddedStrings.ReadString(16587);

            resourceText30 = EmbeddedStrings.ReadString(16608);

            resourceText31 = EmbeddedStrings.ReadString(16629);

            resourceText32 = EmbeddedStrings.ReadString(16650);

            busyStatusText = EmbeddedStrings.ReadString(16671);

            resourceText34 = EmbeddedStrings.ReadString(16694);

            resourceText35 = EmbeddedStrings.ReadString(16717);

            resourceText36 = EmbeddedStrings.ReadString(16740);

            // The download title and its completed, failed and message texts come from resources,
            // just like the column headers above.
            resourceText37 = Properties.Resources.downloadTitle;

            resourceText38 = Properties.Resources.downloadCompleted;

            resourceText39 = Properties.Resources.downloadFailed;

            resourceText40 = Properties.Resources.downloadMessage;

        }
    }
}
