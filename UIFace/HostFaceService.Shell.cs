/*
 * Passes screen size, free disk space, folder browsing, worker start-up, switching to the
 * explorer, showing a file and media playback through to _host. When _host is null, each value
 * member returns a fixed fallback (1024, 768, 0 or null) and each void member does nothing, so
 * callers keep working without a host.
 */
using System.Windows;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Interop;

namespace UIFace
{
    public partial class HostFaceService : IApplicationService, INotifyPropertyChanged
    {
        public long ScreenWidth
        {
            get
            {
                // Without a host the width falls back to 1024, so layout code still gets a usable
                // size.
                if (_host == null)
                {
                    return 1024L;
                }
                return _host.ScreenWidth;
            }
        }

        public long ScreenHeight
        {
            get
            {
                // Pairs with the width fallback to give a 1024 by 768 screen.
                if (_host == null)
                {
                    return 768L;
                }
                return _host.ScreenHeight;
            }
        }

        public long GetAvailableSpace(string drive)
        {
            // Reporting 0 with no host looks the same as a full drive.
            if (_host == null)
            {
                return 0;
            }
            return _host.GetAvailableSpace(drive);
        }

        public string BrowseFolder()
        {
            // Callers must handle null, because a missing host returns no path.
            if (_host == null)
            {
                return null;
            }
            return _host.BrowseFolder();
        }

        public void InitWorker()
        {
            if (_host == null)
            {
                return;
            }
            _host.InitWorker();
        }

        public void SwitchExplorer()
        {
            if (_host == null)
            {
                return;
            }
            // Forwards to SwitchToExplorer, whose name differs from this method's.
            _host.SwitchToExplorer();
        }

        public void ExplorerFile(string path)
        {
            if (_host == null)
            {
                return;
            }
            _host.ExplorerFile(path);
        }

        public void SimplePlayMedia(string paths, bool useSelf)
        {
            if (_host == null)
            {
                return;
            }
            // The paths string and the useSelf flag go to the host unchanged.
            _host.SimplePlayMedia(paths, useSelf);
        }
    }
}
