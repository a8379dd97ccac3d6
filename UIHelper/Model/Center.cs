/*
 * Exposes the host face service's state to WPF bindings through one shared instance taken from
 * application resources. Getters read HostFaceService.Current on demand, while FullScreen keeps a
 * local copy so the host's change events can be compared against it. OnStarted must run once the
 * host is available: it subscribes to the host's PropertyChanged and relays FullScreen and
 * IsWinMax changes to this object's listeners.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using UIFace;
using UIFace.Annotations;

namespace UIHelper.Model
{
    public class Center:INotifyPropertyChanged
    {

        private static Center _instance = null;
        public static Center Instance
        {
            get
            {
                // The lookup repeats on each access until a resource is found, and then the result
                // stays cached.
                if (_instance == null)
                {
                    var res = Application.Current.Resources;
                    // The lowercase key is used when both keys exist. A missing key or a value
                    // that is not a Center yields null from the as cast.
                    _instance = res["centerInst"] as Center ?? res["CenterInst"] as Center;
                }
                return _instance;
            }
        }

        public Center()
        {
            MaxCommand=new MaxCommand();
        }

        public ICommand MaxCommand { get; set; }

        public bool IsValid
        {
            get
            {
                // With no host present, the state counts as valid.
                return HostFaceService.Current==null|| HostFaceService.Current.IsValid() ;
            }
        }

        private bool _fullScreen;


        private void HostFace_OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "FullScreen":
                    var fs = HostFaceService.Current.FullScreen;
                    // The setter updates _fullScreen before it writes to the host, so the host's
                    // echoed event finds equal values and the change is not raised twice.
                    if (fs != _fullScreen)
                    {
                        _fullScreen = fs;
                        RaisePropertyChanged("FullScreen");
                    }

                    break;
                    case "IsWinMax":
                    RaisePropertyChanged("IsWinMax");
                    break;
            }
        }

        public bool FullScreen
        {
            get { return _fullScreen; }
            set
            {
                if (_fullScreen == value) return;
                _fullScreen = value;
                RaisePropertyChanged("FullScreen");
                HostFaceService.Current.FullScreen =value;
            }
        }

        public string Version
        {
            get { return HostFaceService.Current.RawVersion; }
        }

        public bool IsSdk { get { return HostFaceService.Current.IsSdk; } }

        private bool? _hasPlayer;
        public bool HasPlayer
        {
            // The check runs once and its result is cached. RootFolder is joined without a
            // separator, so a root of "root\" gives "root\LYPlay.exe".
            get { return _hasPlayer ?? (_hasPlayer=File.Exists(HostFaceService.Current.RootFolder +"LYPlay.exe") ).Value; }
        }

        public bool IsWinMax { get { return HostFaceService.Current.IsWinMax; } }

        public event PropertyChangedEventHandler PropertyChanged;
        [NotifyPropertyChangedInvocator]
        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


        public bool IsTopMost
        {
            get { return HostFaceService.Current.IsTopMost; }
            set { HostFaceService.Current.IsTopMost = value; }
        }

        public void OnStarted()
        {
            // Each call adds another handler, so the relayed events fire once per call.
            HostFaceService.Current.PropertyChanged += HostFace_OnPropertyChanged;
        }
    }
}
