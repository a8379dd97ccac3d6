// Stand-in for the desktop host's automation object "Host.Face", the native window that embeds
// the Silverlight front end. It is not the host: it keeps what it is told and answers from it,
// takes its folders from the root folder it is run on and its drives from this machine, plays
// nothing, shapes no window and passes no validity check. A caller can make it raise its
// events as the host does when a file is dropped on it or playback moves on.
using System;
using System.IO;
using System.Runtime.InteropServices.Automation;
using System.Security.Cryptography;
using System.Text;

namespace Host
{
    public class Face
    {
        public const string ProgId = "Host.Face";

        // The window commands the host takes in SysCommand: the Win32 WM_SYSCOMMAND codes.
        private const int ScMinimize = 0xF020;
        private const int ScMaximize = 0xF030;
        private const int ScClose = 0xF060;
        private const int ScRestore = 0xF120;

        private readonly string _root;
        private bool _fullScreen;

        private Face(string rootFolder)
        {
            _root = rootFolder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            WindowState = "Normal";
        }

        /// <summary>
        /// Starts the host on a root folder and registers it, so AutomationFactory.GetObject finds it.
        /// </summary>
        public static Face Run(string rootFolder)
        {
            var face = new Face(rootFolder);
            AutomationFactory.Register(ProgId, face);
            return face;
        }

        /// <summary>
        /// Ends the host: GetObject fails again, as on a machine where none runs.
        /// </summary>
        public void Quit()
        {
            AutomationFactory.Register(ProgId, null);
        }

        public event Action<object[]> PropertyChanged;
        public event Action<object[]> Call;
        public event Action<object[]> Call2;

        public string Title { get; private set; }
        public string WindowState { get; private set; }
        public string VisitedUrl { get; private set; }
        public string PlayingType { get; private set; }
        public string PlayingUrl { get; private set; }
        public int[] ContentRect { get; private set; }
        public long ViewWidth { get; private set; }
        public long ViewHeight { get; private set; }
        public int Position { get; private set; }

        public bool TopMost { get; set; }
        public bool IsMute { get; set; }
        public int Volume { get; set; }
        public bool Pause { get; set; }

        public bool IsWinMax { get { return WindowState == "Maximized"; } }

        public bool FullScreen
        {
            get { return _fullScreen; }
            set
            {
                _fullScreen = value;
                Raise(PropertyChanged, "FullScreen");
            }
        }

        public string RootFolder { get { return _root; } }
        public string CommonFolder { get { return _root + "Data" + Path.DirectorySeparatorChar; } }
        public string UserFolder { get { return _root + "User" + Path.DirectorySeparatorChar; } }

        public string MachineId
        {
            get
            {
                var hash = MD5.HashData(Encoding.UTF8.GetBytes(Environment.MachineName));
                return new Guid(hash).ToString().ToUpperInvariant();
            }
        }

        public string LogicalDrives { get { return string.Join("\n", Environment.GetLogicalDrives()); } }

        public string SysDrive
        {
            get
            {
                var system = Environment.SystemDirectory;
                return Path.GetPathRoot(system.Length > 0 ? system : Environment.CurrentDirectory);
            }
        }

        // No screen is attached to the stand-in.
        public long ScreenWidth { get { return 1920L; } }
        public long ScreenHeight { get { return 1080L; } }

        public long GetAvailableSpace(string drive)
        {
            return new DriveInfo(drive).AvailableFreeSpace;
        }

        public void SetTitle(string title)
        {
            Title = title;
        }

        public void SysCommand(int command)
        {
            switch (command)
            {
                case ScMinimize:
                    WindowState = "Minimized";
                    break;
                case ScMaximize:
                    WindowState = "Maximized";
                    break;
                case ScRestore:
                    WindowState = "Normal";
                    break;
                case ScClose:
                    WindowState = "Closed";
                    break;
                default:
                    return;
            }
            Raise(PropertyChanged, "IsWinMax");
        }

        public void SetViewSize(long width, long height)
        {
            ViewWidth = width;
            ViewHeight = height;
        }

        public void SetContentRect(int left, int top, int right, int bottom)
        {
            ContentRect = new[] { left, top, right, bottom };
        }

        public void UpdateFaceRgn(int color, int width, int height, int[] pixels)
        {
        }

        public void VisitUrl(string url)
        {
            VisitedUrl = url;
        }

        /// <summary>
        /// Raises PlayerStart with capacity 0, as the host's player does once it has started.
        /// </summary>
        public void Play(string type, string url, long startPos, long fullLength)
        {
            PlayingType = type;
            PlayingUrl = url;
            Raise(PropertyChanged, "PlayerStart", 0);
        }

        public void Stop()
        {
            PlayingType = null;
            PlayingUrl = null;
            Raise(Call, "PlayOver", "1");
        }

        public void Seek(int pos, int full)
        {
            Position = pos;
        }

        public void SimplePlayMedia(string paths, bool useSelf)
        {
            Play("file", paths, -1, -1);
        }

        public string BrowseFolder()
        {
            // No one is there to choose a folder: the dialog is cancelled.
            return null;
        }

        public void InitWorker()
        {
        }

        public void SwitchToExplorer()
        {
        }

        public void ExplorerFile(string path)
        {
        }

        public void Log(string line)
        {
            Console.WriteLine(line);
        }

        public bool IsValid()
        {
            return false;
        }

        public void Test(string s)
        {
        }

        /// <summary>
        /// A file dropped on the host window: the host asks the page to play it.
        /// </summary>
        public void Drop(string path)
        {
            Raise(Call, "DropPlay", path);
        }

        /// <summary>
        /// Playback moved on: the host reports the position and length, both as doubles.
        /// </summary>
        public void MoveOn(double position, double length)
        {
            Raise(Call2, "Progress", position, length);
        }

        public void ShowMediaSize(double width, double height)
        {
            Raise(Call2, "MediaSize", width, height);
        }

        public void ShowMediaLength(double length)
        {
            Raise(PropertyChanged, "MediaLength", length);
        }

        /// <summary>
        /// Any other host property changed: the host sends its name alone.
        /// </summary>
        public void NotifyPropertyChanged(string name)
        {
            Raise(PropertyChanged, name);
        }

        private static void Raise(Action<object[]> handler, params object[] arguments)
        {
            if (handler != null)
                handler(arguments);
        }
    }
}
