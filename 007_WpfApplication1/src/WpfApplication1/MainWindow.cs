using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using App.Holders;

namespace WpfApplication1 {
	public partial class MainWindow {
		private void lockPanelLeftMouseDown(object sender, MouseButtonEventArgs e) {
			var loginWnd = new LoginWnd(BlobReader.ReadInt32(13608));
			loginWnd.ShowDialog();
			// ShowDialog blocks until the login window closes, so its result is read afterwards.
			if (loginWnd.isAccPassOK == BlobReader.ReadInt32(13612)) {
				CameraPanel.Visibility = (Visibility)BlobReader.ReadInt32(13616);
			}
		}
	}
}
