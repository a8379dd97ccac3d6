/*
 * Connects this application service to a COM automation object obtained through AutomationFactory,
 * turns that object's events into typed .NET events, and supplies WCF bindings and endpoint
 * addresses. StartService publishes the instance as Current and calls Init, which gets the object
 * and subscribes to its PropertyChanged, Call and Call2 events. If anything fails, _host stays
 * null: IsInHost reports false and host-backed methods such as Log and Test do nothing. Each
 * incoming event names its command in the first argument, and the remaining arguments are cast to
 * the types the matching handler expects.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices.Automation;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using System.Xml;

namespace UIFace
{
    public partial class HostFaceService : IApplicationService, INotifyPropertyChanged
    {
        /// <summary>
        /// Binding for ordinary calls. It allows messages up to 1 MB (1048576 bytes) and a 10 MB
        /// buffer pool, with 5-second open and close timeouts and 30-second send and receive
        /// timeouts. A reply larger than MaxReceivedMessageSize fails the call.
        /// </summary>
        public static readonly BasicHttpBinding ServiceBinding = new BasicHttpBinding
            {
                MaxBufferPoolSize = 10485760L,
                MaxBufferSize = 1048576,
                MaxReceivedMessageSize = 1048576,
                CloseTimeout = new TimeSpan(0, 0, 0, 5),
                OpenTimeout = new TimeSpan(0, 0, 0, 5),
                ReceiveTimeout = new TimeSpan(0, 0, 0, 30),
                SendTimeout = new TimeSpan(0, 0, 0, 30)
            };

        /// <summary>
        /// Raises every size limit and reader quota to int.MaxValue and keeps the default timeouts,
        /// for payloads that would exceed ServiceBinding's 1 MB cap.
        /// </summary>
        public static readonly BasicHttpBinding ServerBasicBinding = new BasicHttpBinding
            {
                MaxBufferPoolSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
                ReaderQuotas = new XmlDictionaryReaderQuotas
                    {
                        MaxArrayLength = int.MaxValue,
                        MaxStringContentLength = int.MaxValue,
                        MaxNameTableCharCount = int.MaxValue
                    }
            };

        /// <summary>
        /// Declared dynamic so that Log, Test and IsValid are bound at run time against the
        /// automation object; null means the code is not running inside the host.
        /// </summary>
        private dynamic _host;
        private const string DefaultFolder = @"O:\Work\Source\Debug\";
        private Guid? _realId;
        #region Implementation of IApplicationService

        /// <summary>
        /// Builds an .asmx address on a fixed loopback port from the service name, so "Player" ends
        /// in "/Player.asmx".
        /// </summary>
        public EndpointAddress GetLocalServiceEndpoint(string name)
        {
             return new EndpointAddress("http://127.0.0.1:9575/" + name + ".asmx");
        }

        /// <summary>
        /// Both branches resolve to WebRoot + "Svc/" + name + ".svc". With withHeader true, a
        /// "Machine" address header carrying MachineIdReal is attached, so every message sent to
        /// that endpoint includes it.
        /// </summary>
        public EndpointAddress GetRemoteServiceEndPoint(string name, bool withHeader)
        {
            return withHeader
                                  ? new EndpointAddress(new Uri(WebRoot + "Svc/" + name + ".svc"), AddressHeader.CreateAddressHeader("Machine", "http://service.example/", MachineIdReal))
                                  : new EndpointAddress(WebRoot + "Svc/" + name + ".svc");

        }

        /// <summary>
        /// Set by StartService and cleared by StopService, so it is null before start and after
        /// stop.
        /// </summary>
        public static HostFaceService Current { get; private set; }

        public static string WebRoot
        {
            get { return "http://d.service.example/"; }
        }

        /// <summary>
        /// Any exception raised while getting the object or wiring its events lands in the catch
        /// block, which resets _host to null, so a partly wired host is treated as absent.
        /// </summary>
        private void Init()
        {
            try
            {
                _host = AutomationFactory.GetObject("Host.Face");
                if (_host == null)
                {
                    return;
                }
                AutomationEvent propertyChanged = AutomationFactory.GetEvent(_host, "PropertyChanged");
                propertyChanged.EventRaised += PropertyChanged_OnEventRaised;
                AutomationEvent call = AutomationFactory.GetEvent(_host, "Call");
                call.EventRaised += Call_OnEventRaised;
                AutomationEvent call2 = AutomationFactory.GetEvent(_host, "Call2");
                call2.EventRaised += Call2_OnEventRaised;
            }
            catch
            {
                 _host = null;
            }
        }

        public bool IsInHost { get { return _host != null; } }

        public event MediaSizeChangedHandler OnMediaSize;
        public event ProgressHandler OnProgress;

        void Call2_OnEventRaised(object sender, AutomationEventArgs e)
        {
            // Unknown command names are ignored. The (double) casts throw InvalidCastException if
            // the host sends values that are not boxed doubles, such as ints.
            switch (e.Arguments[0] as string)
            {
                case "Progress":
                    if (OnProgress != null)
                    {
                        OnProgress((double)e.Arguments[1], (double)e.Arguments[2]);
                    }
                    break;
                case "MediaSize":
                    if (OnMediaSize != null)
                    {
                        OnMediaSize((double)e.Arguments[1], (double)e.Arguments[2]);
                    }
                    break;
            }
        }

        public event PlayUriHandler OnPlayUri;
        public event PlayOverHandler OnPlayOver;
        void Call_OnEventRaised(object sender, AutomationEventArgs e)
        {
            switch (e.Arguments[0] as string)
            {
                case "DropPlay":
                    {
                        // Arguments[1] must be an absolute URI string; a relative or null value
                        // throws before OnPlayUri is raised.
                        var uri = new Uri(e.Arguments[1] as string, UriKind.Absolute);
                        if (OnPlayUri != null)
                        {
                            OnPlayUri(uri);
                        }
                        break;
                    }
                case "PlayOver":
                    {
                        if (OnPlayOver != null)
                        {
                            // "1" maps to true and any other string to false; a null argument
                            // throws.
                            OnPlayOver((e.Arguments[1] as string).Equals("1"));
                        }
                        break;
                    }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event MediaLengthChangedHandler OnMediaLengthChanged;
        public event PlayerStartHandler OnPlayerStart;
        void PropertyChanged_OnEventRaised(object sender, AutomationEventArgs args)
        {
            var prop = args.Arguments[0] as string;
            // Events that carry no property name are dropped.
            if (string.IsNullOrEmpty(prop))
            {
                return;
            }
            switch (prop)
            {
                case "MediaLength":
                    if (OnMediaLengthChanged != null)
                    {
                        OnMediaLengthChanged((double) args.Arguments[1]);
                    }
                    break;
                case "PlayerStart":
                    // The conversion runs before the subscriber check, so a value that is not a
                    // boxed int throws even when no one has subscribed.
                    var capacity = (PlayerCapacity)(int)args.Arguments[1];
                    if (OnPlayerStart != null)
                    {
                        OnPlayerStart(capacity);
                    }
                    break;
                default:
                    // Names other than the two above are forwarded through PropertyChanged so that
                    // bindings can refresh the matching property.
                    NotifyPropertyChanged(prop);
                    break;
            }
        }

        public void StartService(ApplicationServiceContext context)
        {
            Current = this;
            // Current is assigned before Init, so it stays non-null even when no host is found.
            Init();
        }

        public void StopService()
        {
            Current = null;
        }

        public bool Log(string format, params object[] args)
        {
            if (_host == null)
            {
                return false;
            }
            // With no args the format string is sent verbatim, so braces need no escaping;
            // otherwise string.Format applies.
            string printStr = args.Length == 0 ? format : string.Format(format, args);
            _host.Log(printStr);
            return true;
        }

        public bool IsValid()
        {
            if (_host == null)
            {
                // Without a host no validity check is made, so the result defaults to true.
                return true;
            }
            return _host.IsValid();
        }

        #endregion

        public bool WithPlayer()
        {
            // Checks only the file system under RootFolder and does not depend on the host.
            return File.Exists(RootFolder + "LYPlay.exe");
        }

        public void Test(string s)
        {
            if (_host == null)
            {
                return;
            }
            _host.Test(s);
        }

        private string _version;
        private string _rawVersion;
        private bool? _isSdk;
    }
}
