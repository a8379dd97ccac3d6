/*
 * Exposes machine and host details to the UI by forwarding to _host when one is attached and
 * falling back to fixed values when it is not. Version text is read once from ver.txt under
 * RootFolder and cached in _version, and RawVersion and IsSdk each split that text on '-' and
 * cache their own result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;
using System.IO;

namespace UIFace {
  public partial class HostFaceService : IApplicationService, INotifyPropertyChanged {
    /// <summary>
    /// Reads as false and ignores writes while no host is attached.
    /// </summary>
    public bool IsTopMost {
      get {
        if (_host != null)
          return _host.TopMost;
        return false;
      }
      set {
        if (_host != null)
          _host.TopMost = value;
      }
    }

    public void Seek(int pos, int full) {
      if (_host != null)
        _host.Seek(pos, full);
    }

    public void SetTitle(string title) {
      if (_host != null)
        _host.SetTitle(title);
    }

    public string MachineId {
      get {
        if (_host == null)
          return "442FEF7E-29A2-4682-004F-8601684CE000";
        else
          return (string)_host.MachineId;
      }
    }

    /// <summary>
    /// Parses MachineId on first use; if parsing fails nothing is cached, so each later read parses
    /// again and returns Guid.Empty.
    /// </summary>
    public Guid MachineIdReal {
      get {
        if (!_realId.HasValue) {
          Guid realGuid;
          if (Guid.TryParse(MachineId, out realGuid))
            _realId = realGuid;
        }
        return _realId ?? Guid.Empty;
      }
    }

    public string Version {
      get {
        if (string.IsNullOrEmpty(_version)) {
          // An empty file leaves _version empty, so the file is read again on the next access.
          using (StreamReader fs = new StreamReader(RootFolder + "ver.txt")) {
            _version = fs.ReadToEnd();
          }
        }
        return _version;
      }
    }

    public string RawVersion {
      get {
        if (string.IsNullOrEmpty(_rawVersion)) {
          // For example, "Sdk-1.2" yields "1.2", "1.2" is kept whole, and three or more parts
          // yield "__".
          var parts = Version.Split(new char[] { '-' });
          if (parts.Length == 1) {
            _rawVersion = parts[0];
          }
          else if (parts.Length == 2) {
            _rawVersion = parts[1];
          }
          else { // Unknown
            _rawVersion = "__";
          }
          return _rawVersion;
        }
        return _rawVersion;
      }
    }

    public bool IsSdk {
      get {
        if (!_isSdk.HasValue) {
          var parts = Version.Split(new char[] { '-' });
          if (parts.Length <= 1) {
            _isSdk = false;
          }
          else {
            // True only when there are at least two parts and the first is "Sdk" in any letter
            // case, so "SDK-1.2" counts.
            _isSdk = parts[0].Equals("Sdk", StringComparison.OrdinalIgnoreCase);
          }
        }
        return _isSdk.Value;
      }
    }

    public string[] LogicalDrives {
      get {
        if (_host == null)
          return new string[] { "C:\\", "O:\\" };
        else
          return ((string)_host.LogicalDrives).Split(new char[] { '\n' });
      }
    }

    public string SysDrive {
      get {
        if (_host == null)
          return @"C:\";
        else
          return (string)_host.SysDrive;
      }
    }
  }
}
