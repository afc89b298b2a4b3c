/*
 * Checks for a newer version of the running assembly through a checker object, either
 * synchronously or on a thread-pool thread, then downloads and launches the new package. Both
 * check paths pass the assembly's version string to CheckVersion; on an exception they set
 * hasNewVersion and isMandatory from stored values and keep the exception in lastError.
 * CheckInBackground reports its result through UpdateChecked. BeginDownload uses the
 * versionChecker created by a check, does nothing unless hasNewVersion is true, and forwards
 * progress through DownloadProgress.
 */
using System;
using System.Text;
using VersionChecker;
using WpfApplication1;
namespace App.Holders
{
class UpdateChecker
{
    private checker versionChecker = null;
    private bool hasNewVersion = false;
    private WpfApplication1.Device_info deviceInfo;
    /// <summary>
    /// 刷新列表后触发, 传回true表示有新版本需要下载
    /// </summary>
    public event UpdateCheckedHandler UpdateChecked;
    public delegate void UpdateCheckedHandler(UpdateChecker sender, bool hasNewVersion);

    /// <summary>
    /// 下载进度改变时触发
    /// </summary>
    public event ProgressChangedHandler DownloadProgress;
    public delegate void ProgressChangedHandler(System.Net.DownloadProgressChangedEventArgs e);

    /// <summary>
    /// 是否强制更新
    /// </summary>
    public bool isMandatory = false;
    /// <summary>
    /// Holds the exception from the last failed check; a later successful check does not reset it.
    /// </summary>
    public System.Exception lastError = null;
    public UpdateChecker()
    {
        this.deviceInfo = new WpfApplication1.Device_info(BlobReader.ReadInt32(31132));
        this.hasNewVersion = (BlobReader.ReadInt32(31136) != 0);
        this.isMandatory = (BlobReader.ReadInt32(31140) != 0);
    }
    public bool CheckForUpdate()
    {
        string currentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        this.versionChecker = new checker();
        try
        {
            hasNewVersion = this.versionChecker.CheckVersion(currentVersion, StringTable.GetString(79575), StringTable.GetString(79584));
        } catch (System.Exception ec)
        {
            this.hasNewVersion = (BlobReader.ReadInt32(31112) != 0);
            this.isMandatory = (BlobReader.ReadInt32(31116) != 0);
            lastError = ec;
        }
        // Returns the result of CheckVersion, or on failure the value taken from the stored
        // fallback.
        return this.hasNewVersion;
    }
    /// <summary>
    /// 异步刷新版本信息
    /// </summary>
    public void CheckInBackground()
    {
        //更新线程启动后但尚未处理项时在线程池线程上排队的回调方法。
        bool flag = System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(CheckWorker));
    }
    private void CheckWorker(object stateInfo)
    {
        string currentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        this.versionChecker = new checker();
        try
        {
            hasNewVersion = this.versionChecker.CheckVersion(currentVersion, StringTable.GetString(79575), StringTable.GetString(79584));
        } catch (System.Exception ec)
        {
            this.hasNewVersion = (BlobReader.ReadInt32(31120) != 0);
            this.isMandatory = (BlobReader.ReadInt32(31124) != 0);
            lastError = ec;
        }
        // This runs on the thread-pool thread, so WPF subscribers must marshal to their dispatcher
        // before touching UI elements.
        if (UpdateChecked != null)
        {
            UpdateChecked(this, hasNewVersion);
        }
    }
    public void BeginDownload()
    {
        if (!this.hasNewVersion)
        {
            return;
        }
        // Each call adds another subscription, so calling BeginDownload twice forwards every
        // progress event twice.
        versionChecker.DownloadProgressChanged += new checker.DownloadProgressHandler(OnDownloadProgress);
        this.versionChecker.FileDownload(versionChecker.PrimaryPath);
    }
    /// <summary>
    /// 安装下载后的程序包
    /// </summary>
    public void LaunchDownloadedFile()
    {
        try
        {
            System.Diagnostics.Process installer =
            System.Diagnostics.Process.Start(versionChecker.FileDownload_FilePath);
            // The process exits right after the installer starts, so no code after this call runs;
            // if Process.Start throws, the exception is swallowed and the application keeps
            // running.
            System.Environment.Exit(BlobReader.ReadInt32(31128));
        } catch (System.Exception)
        {
        }
    }
    /// <summary>
    /// Relays the checker's progress arguments unchanged to DownloadProgress subscribers, if any.
    /// </summary>
    private void OnDownloadProgress(System.Net.DownloadProgressChangedEventArgs progressArgs)
    {
        if (DownloadProgress != null)
        {
            DownloadProgress(progressArgs);
        }
    }
}
}
