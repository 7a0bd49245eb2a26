/*
 * Shows an image naming the installed edition, chosen by which of the three public init methods
 * the caller calls after construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

using System.Windows.Threading;

namespace ChurchManager.ViewWindow.WinLite
{
    /// <summary>
    /// PopUcmsInfo.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PopUcmsInfo : Window
    {
        public PopUcmsInfo()
        {
            InitializeComponent();
        }

        public void _init_LocalVersion()
        {
            _init_process_version_info("local");
        }

        public void _init_LocalFreeVersion()
        {
            _init_process_version_info("localfree");
        }
        
        public void _init_NewWorkVersion()
        {
            _init_process_version_info("net");
        }

        /// <summary>
        /// Maps an edition key to a pack URI of an application resource image. "net" and
        /// "localfree" have their own images; any other key, including "local", gets the local
        /// edition image.
        /// </summary>
        private void _init_process_version_info(string argVersion)
        {
            ImageSourceConverter ims = new ImageSourceConverter();
            switch (argVersion)
            {
                case "net":
                    this.image_Version.Source = (ImageSource)ims.ConvertFromString(@"pack://application:,,,/Resource/Images/registration_network.png");
                    break;
                case "localfree":
                    this.image_Version.Source = (ImageSource)ims.ConvertFromString(@"pack://application:,,,/Resource/Images/registration_local_Freev1.png");
                    break;
                default:
                    this.image_Version.Source = (ImageSource)ims.ConvertFromString(@"pack://application:,,,/Resource/Images/registration_local_v1.png");
                    break;
            }
        }
    }
}
