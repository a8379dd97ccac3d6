/*
 * Exposes the mute, maximized-window, volume and pause state by forwarding each property to the
 * _host object. While _host is null, getters return false or 0 and setters do nothing, so callers
 * can read these properties before a host exists.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;


namespace UIFace
{
    public partial class HostFaceService:IApplicationService,INotifyPropertyChanged
    {
        public bool IsMute
        {
            get
            {
                if (_host == null)
                    return false;
                return _host.IsMute;
            }
            // An assignment made while _host is null is dropped, not kept for a later host.
            set
            {
                if (_host != null)
                    _host.IsMute = value;
            }
        }

        /// <summary>
        /// Read-only here, so the window state cannot be set through this property.
        /// </summary>
        public bool IsWinMax
        {
            get
            {
                if (_host == null)
                    return false;
                return _host.IsWinMax;
            }
        }
        public int Volume
        {
            get
            {
                if (_host == null)
                    return 0;
                return _host.Volume;
            }
            // The value is passed on with no range check in this class.
            set
            {
                if (_host != null)
                    _host.Volume = value;
            }
        }
        public bool Pause
        {
            get
            {
                if (_host == null)
                    return false;
                return _host.Pause;
            }
            set
            {
                if (_host != null)
                    _host.Pause = value;
            }
        }
    }
}
