using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// A recorder the pollers (MainWindow.TabSelectionAndPolling, sub_live_window.TalkAndDiscovery) check, and the cameras
    /// DeviceTreeBuilder.ExpandDevices reads from it. The pollers fill it under two sets of names;
    /// each name of the second set is the same value as its first-set twin (DeviceKey is the
    /// Cookie, Address the Device_Id and Ip, Port the able, Channel the UID).
    /// </summary>
    public class DvrConnection
    {
        public string DeviceKey;
        public string Address;
        public string Port;
        public string Channel;
        public string Model;
        public string User;
        public string Password;
        public string Serial;
        public string EvntNum;
        public string EvntTime;
        public List<Camera> Cameras = new List<Camera>();

        public string Cookie { get { return DeviceKey; } set { DeviceKey = value; } }
        public string Ip { get { return Address; } set { Address = value; } }
        public string Device_Id { get { return Address; } set { Address = value; } }
        public string able { get { return Port; } set { Port = value; } }
        public string UID { get { return Channel; } set { Channel = value; } }
    }

    /// <summary>A camera of a recorder: its id, whether it is enabled, its event name and main stream.</summary>
    public class Camera
    {
        public string Id;
        public bool Enabled;
        public string EventName { get { return Id; } set { Id = value; } }
        public string main { get { return Id; } set { Id = value; } }
        public bool active { get { return Enabled; } set { Enabled = value; } }
    }

    /// <summary>
    /// A tree of named nodes read from a device's reply (PageLoader): each node has a value and
    /// child nodes by name. A node's text is its value's.
    /// </summary>
    public class RecursiveDictionary : Dictionary<string, RecursiveDictionary>
    {
        public object Value;

        /// <summary>The child named by the key's text.</summary>
        public RecursiveDictionary this[object key]
        {
            get { return this[key.ToString()]; }
            set { this[key.ToString()] = value; }
        }

        /// <summary>The value and the number of children of the child named by the key's text.</summary>
        public bool TryGetValue(object key, out string value, out int count)
        {
            RecursiveDictionary node;
            if (!TryGetValue(key.ToString(), out node))
            {
                value = null;
                count = 0;
                return false;
            }
            value = node.Value == null ? null : node.Value.ToString();
            count = node.Count;
            return true;
        }

        public override string ToString()
        {
            return Value == null ? "" : Value.ToString();
        }
    }

    /// <summary>A recorder's settings as the device tree keeps them (Device_info.DeviceMap).</summary>
    public class DEVICE_INFO
    {
        public bool active;
        public string ip;
        public string uid;
        public string pwd;
        public int rtsp_port;
        public int camera_count;
        public int http_port;
        public string dev_name;
        public string model_name;
        public List<CAMERA_INFO> camera_list = new List<CAMERA_INFO>();
    }

    /// <summary>One camera of a recorder: its title and its main and sub stream addresses.</summary>
    public class CAMERA_INFO
    {
        public string camera_title;
        public string rtsp_main;
        public string rtsp_sub;
    }

    public class DEVICE_CAMERA_INFO : CAMERA_INFO
    {
    }

    /// <summary>
    /// Reads an INI file: "[section]" lines open a section, "key=value" lines give its values.
    /// A missing file, section or key reads as "".
    /// </summary>
    public class StringResolver
    {
        private readonly Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public StringResolver(string path)
        {
            if (!File.Exists(path))
                return;
            Dictionary<string, string> current = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.Default))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == ';')
                    continue;
                if (line[0] == '[' && line[line.Length - 1] == ']')
                {
                    string name = line.Substring(1, line.Length - 2).Trim();
                    if (!sections.TryGetValue(name, out current))
                        sections[name] = current = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    continue;
                }
                int eq = line.IndexOf('=');
                if (current != null && eq > 0)
                    current[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
        }

        public string ReadValue(string section, string key)
        {
            Dictionary<string, string> values;
            string value;
            return sections.TryGetValue(section, out values) && values.TryGetValue(key, out value) ? value : "";
        }

        public string read_data(string section, string key)
        {
            return ReadValue(section, key);
        }
    }

    /// <summary>
    /// The arguments handed to the tree operations (MainWindow.tvOP_*): the values added in order,
    /// the device id (the first number added), the header and parent item, and the camera-title
    /// values of a tree scan.
    /// </summary>
    public class paraContainer
    {
        public readonly List<object> Values = new List<object>();
        public TreeViewItem Parent;
        public string Header;
        public string paraCamName;
        public int paraPos;
        public TitleColor paraColor;

        public void Add(object value)
        {
            Values.Add(value);
        }

        public int D_UID
        {
            get
            {
                foreach (object value in Values)
                {
                    if (value is int)
                        return (int)value;
                }
                return -1;
            }
        }

        /// <summary>How a camera title is shown (Mode 0: as the watcher reports it).</summary>
        public class TitleColor
        {
            public int Mode;
        }
    }

    /// <summary>A tree element's new name and the elements it is built from.</summary>
    public class GuiElementInitParameters : paraContainer
    {
        public string ElementName;
        public object SourceGuiEles;
    }
}

namespace CMSLive.Modules.EmapXml
{
    /// <summary>Node names of an e-map scene file: the scene, its response count and its response names.</summary>
    public class SceneModuleSyncParent
    {
        public class SceneName
        {
            public override string ToString()
            {
                return "SceneName";
            }
        }
        public class SceneReponseCount
        {
            public override string ToString()
            {
                return "SceneReponseCount";
            }
        }
        public class ReponseName
        {
            public override string ToString()
            {
                return "ReponseName";
            }
        }
    }
}
