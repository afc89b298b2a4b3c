using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Groups one device's id, head and model names, tree root and camera title. Nothing is
    /// validated; dvid starts at 0 and references start null.
    /// </summary>
    public class paraContainer
    {
        private int _dvid;
        private string _headName;
        private string _modelName;
        /// <summary>
        /// Holds a WPF TreeViewItem, which may only be accessed on the thread that created it.
        /// </summary>
        private TreeViewItem _tRoot;
        private deviceCameraTitle_Container _camTitle;
        private System.Collections.IEnumerable _datavies;
        private int _i;

        public paraContainer()
        {
        }

        public int dvid
        {
            get
            {
                return _dvid;
            }
            set
            {
                _dvid = value;
            }
        }

        public string headName
        {
            get
            {
                return _headName;
            }
            set
            {
                _headName = value;
            }
        }

        public string modelName
        {
            get
            {
                return _modelName;
            }
            set
            {
                _modelName = value;
            }
        }

        public TreeViewItem tRoot
        {
            get
            {
                return _tRoot;
            }
            set
            {
                _tRoot = value;
            }
        }

        public deviceCameraTitle_Container camTitle
        {
            get
            {
                return _camTitle;
            }
            set
            {
                _camTitle = value;
            }
        }

        /// <summary>
        /// The list that tvOP_update (mode 1) shows in WindowList; null leaves the list as it is.
        /// No caller sets it (ScanTreeItems fills camTitle and i only), so it stays null.
        /// </summary>
        public System.Collections.IEnumerable datavies
        {
            get
            {
                return _datavies;
            }
            set
            {
                _datavies = value;
            }
        }

        /// <summary>
        /// The channel number of the tree item the container was made for.
        /// </summary>
        public int i
        {
            get
            {
                return _i;
            }
            set
            {
                _i = value;
            }
        }
    }
}
