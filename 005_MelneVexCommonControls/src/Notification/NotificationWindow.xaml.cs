using System.Windows;

namespace MelneVex.CommonControls.Notification
{
    /// <summary>
    /// NotificationWindow.xaml 的交互逻辑
    /// </summary>
    public partial class NotificationWindow : Window
    {
        public NotificationWindow()
        {
            // Loads the XAML markup; must run before any element is used.
            InitializeComponent();
        }
    }
}
