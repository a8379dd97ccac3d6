namespace UIHelper.SvcDownload
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Net;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml.Serialization;
    using UIFace;
    using UIFace.Helper;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DownloadSoapClient : System.ServiceModel.ClientBase<DownloadSoap>, DownloadSoap
    {

        private BeginOperationDelegate onBeginSetProxyDelegate;

        private EndOperationDelegate onEndSetProxyDelegate;

        private System.Threading.SendOrPostCallback onSetProxyCompletedDelegate;

        private BeginOperationDelegate onBeginStartDelegate;

        private EndOperationDelegate onEndStartDelegate;

        private System.Threading.SendOrPostCallback onStartCompletedDelegate;

        private BeginOperationDelegate onBeginStopDelegate;

        private EndOperationDelegate onEndStopDelegate;

        private System.Threading.SendOrPostCallback onStopCompletedDelegate;

        private BeginOperationDelegate onBeginStopAllDelegate;

        private EndOperationDelegate onEndStopAllDelegate;

        private System.Threading.SendOrPostCallback onStopAllCompletedDelegate;

        private BeginOperationDelegate onBeginQueryStatusDelegate;

        private EndOperationDelegate onEndQueryStatusDelegate;

        private System.Threading.SendOrPostCallback onQueryStatusCompletedDelegate;

        private BeginOperationDelegate onBeginReadVersionDelegate;

        private EndOperationDelegate onEndReadVersionDelegate;

        private System.Threading.SendOrPostCallback onReadVersionCompletedDelegate;

        private BeginOperationDelegate onBeginPreParserUpdateDelegate;

        private EndOperationDelegate onEndPreParserUpdateDelegate;

        private System.Threading.SendOrPostCallback onPreParserUpdateCompletedDelegate;

        private BeginOperationDelegate onBeginPostParserUpdateDelegate;

        private EndOperationDelegate onEndPostParserUpdateDelegate;

        private System.Threading.SendOrPostCallback onPostParserUpdateCompletedDelegate;

        private BeginOperationDelegate onBeginAgentListDelegate;

        private EndOperationDelegate onEndAgentListDelegate;

        private System.Threading.SendOrPostCallback onAgentListCompletedDelegate;

        private BeginOperationDelegate onBeginAgentEpisodeDelegate;

        private EndOperationDelegate onEndAgentEpisodeDelegate;

        private System.Threading.SendOrPostCallback onAgentEpisodeCompletedDelegate;

        private BeginOperationDelegate onBeginParseDelegate;

        private EndOperationDelegate onEndParseDelegate;

        private System.Threading.SendOrPostCallback onParseCompletedDelegate;

        private BeginOperationDelegate onBeginParseDownDelegate;

        private EndOperationDelegate onEndParseDownDelegate;

        private System.Threading.SendOrPostCallback onParseDownCompletedDelegate;

        private BeginOperationDelegate onBeginSearchDelegate;

        private EndOperationDelegate onEndSearchDelegate;

        private System.Threading.SendOrPostCallback onSearchCompletedDelegate;

        private BeginOperationDelegate onBeginLocalParseInfoDelegate;

        private EndOperationDelegate onEndLocalParseInfoDelegate;

        private System.Threading.SendOrPostCallback onLocalParseInfoCompletedDelegate;

        private BeginOperationDelegate onBeginLocalParseDownDelegate;

        private EndOperationDelegate onEndLocalParseDownDelegate;

        private System.Threading.SendOrPostCallback onLocalParseDownCompletedDelegate;

        private BeginOperationDelegate onBeginLocalParseAdjustDelegate;

        private EndOperationDelegate onEndLocalParseAdjustDelegate;

        private System.Threading.SendOrPostCallback onLocalParseAdjustCompletedDelegate;

        private BeginOperationDelegate onBeginAddUrlDelegate;

        private EndOperationDelegate onEndAddUrlDelegate;

        private System.Threading.SendOrPostCallback onAddUrlCompletedDelegate;

        private BeginOperationDelegate onBeginBeginProxyDelegate;

        private EndOperationDelegate onEndBeginProxyDelegate;

        private System.Threading.SendOrPostCallback onBeginProxyCompletedDelegate;

        private BeginOperationDelegate onBeginSwitchProxySourceDelegate;

        private EndOperationDelegate onEndSwitchProxySourceDelegate;

        private System.Threading.SendOrPostCallback onSwitchProxySourceCompletedDelegate;

        private BeginOperationDelegate onBeginEndProxyDelegate;

        private EndOperationDelegate onEndEndProxyDelegate;

        private System.Threading.SendOrPostCallback onEndProxyCompletedDelegate;

        private BeginOperationDelegate onBeginOpenDelegate;

        private EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private BeginOperationDelegate onBeginCloseDelegate;

        private EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public DownloadSoapClient()
        {
        }

#if SILVERLIGHT
        public DownloadSoapClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public DownloadSoapClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public DownloadSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }
#endif

        public DownloadSoapClient(Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public System.Net.CookieContainer CookieContainer
        {
            get
            {
                var httpCookieContainerManager = InnerChannel.GetProperty<IHttpCookieContainerManager>();
                if (httpCookieContainerManager != null)
                {
                    return httpCookieContainerManager.CookieContainer;
                }
                else
                {
                    return null;
                }
            }

            set
            {
                var httpCookieContainerManager = InnerChannel.GetProperty<IHttpCookieContainerManager>();
                if (httpCookieContainerManager != null)
                {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else
                {
                    throw new InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetProxyCompleted;

        public event System.EventHandler<StartCompletedEventArgs> StartCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> StopCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> StopAllCompleted;

        public event System.EventHandler<QueryStatusCompletedEventArgs> QueryStatusCompleted;

        public event System.EventHandler<ReadVersionCompletedEventArgs> ReadVersionCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PreParserUpdateCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PostParserUpdateCompleted;

        public event System.EventHandler<AgentListCompletedEventArgs> AgentListCompleted;

        public event System.EventHandler<AgentEpisodeCompletedEventArgs> AgentEpisodeCompleted;

        public event System.EventHandler<ParseCompletedEventArgs> ParseCompleted;

        public event System.EventHandler<ParseDownCompletedEventArgs> ParseDownCompleted;

        public event System.EventHandler<SearchCompletedEventArgs> SearchCompleted;

        public event System.EventHandler<LocalParseInfoCompletedEventArgs> LocalParseInfoCompleted;

        public event System.EventHandler<LocalParseDownCompletedEventArgs> LocalParseDownCompleted;

        public event System.EventHandler<LocalParseAdjustCompletedEventArgs> LocalParseAdjustCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddUrlCompleted;

        public event System.EventHandler<BeginProxyCompletedEventArgs> BeginProxyCompleted;

        public event System.EventHandler<SwitchProxySourceCompletedEventArgs> SwitchProxySourceCompleted;

        public event System.EventHandler<EndProxyCompletedEventArgs> EndProxyCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginSetProxy(SetProxyRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetProxy(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSetProxy(string host, int port, string name, string password, System.AsyncCallback callback, object asyncState)
        {
            SetProxyRequest inValue = new SetProxyRequest();
            inValue.Body = new SetProxyRequestBody();
            inValue.Body.host = host;
            inValue.Body.port = port;
            inValue.Body.name = name;
            inValue.Body.password = password;
            return ((DownloadSoap)(this)).BeginSetProxy(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetProxyResponse DownloadSoap.EndSetProxy(System.IAsyncResult result)
        {
            return base.Channel.EndSetProxy(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void EndSetProxy(System.IAsyncResult result)
        {
            ((DownloadSoap)(this)).EndSetProxy(result);
        }

        private System.IAsyncResult OnBeginSetProxy(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string host = ((string)(inValues[0]));
            int port = ((int)(inValues[1]));
            string name = ((string)(inValues[2]));
            string password = ((string)(inValues[3]));
            return this.BeginSetProxy(host, port, name, password, callback, asyncState);
        }

        private object[] OnEndSetProxy(System.IAsyncResult result)
        {
            this.EndSetProxy(result);
            return null;
        }

        private void OnSetProxyCompleted(object state)
        {
            if ((this.SetProxyCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetProxyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SetProxyAsync(string host, int port, string name, string password)
        {
            this.SetProxyAsync(host, port, name, password, null);
        }

        public void SetProxyAsync(string host, int port, string name, string password, object userState)
        {
            if ((this.onBeginSetProxyDelegate == null))
            {
                this.onBeginSetProxyDelegate = new BeginOperationDelegate(this.OnBeginSetProxy);
            }

            if ((this.onEndSetProxyDelegate == null))
            {
                this.onEndSetProxyDelegate = new EndOperationDelegate(this.OnEndSetProxy);
            }

            if ((this.onSetProxyCompletedDelegate == null))
            {
                this.onSetProxyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetProxyCompleted);
            }

            base.InvokeAsync(this.onBeginSetProxyDelegate, new object[] {
                        host,
                        port,
                        name,
                        password}, this.onEndSetProxyDelegate, this.onSetProxyCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginStart(StartRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginStart(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginStart(string tempFolder, System.Guid id, System.AsyncCallback callback, object asyncState)
        {
            StartRequest inValue = new StartRequest();
            inValue.Body = new StartRequestBody();
            inValue.Body.tempFolder = tempFolder;
            inValue.Body.id = id;
            return ((DownloadSoap)(this)).BeginStart(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StartResponse DownloadSoap.EndStart(System.IAsyncResult result)
        {
            return base.Channel.EndStart(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool EndStart(System.IAsyncResult result)
        {
            StartResponse retVal = ((DownloadSoap)(this)).EndStart(result);
            return retVal.Body.StartResult;
        }

        private System.IAsyncResult OnBeginStart(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string tempFolder = ((string)(inValues[0]));
            System.Guid id = ((System.Guid)(inValues[1]));
            return this.BeginStart(tempFolder, id, callback, asyncState);
        }

        private object[] OnEndStart(System.IAsyncResult result)
        {
            bool retVal = this.EndStart(result);
            return new object[] {
                    retVal};
        }

        private void OnStartCompleted(object state)
        {
            if ((this.StartCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.StartCompleted(this, new StartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void StartAsync(string tempFolder, System.Guid id)
        {
            this.StartAsync(tempFolder, id, null);
        }

        public void StartAsync(string tempFolder, System.Guid id, object userState)
        {
            if ((this.onBeginStartDelegate == null))
            {
                this.onBeginStartDelegate = new BeginOperationDelegate(this.OnBeginStart);
            }

            if ((this.onEndStartDelegate == null))
            {
                this.onEndStartDelegate = new EndOperationDelegate(this.OnEndStart);
            }

            if ((this.onStartCompletedDelegate == null))
            {
                this.onStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartCompleted);
            }

            base.InvokeAsync(this.onBeginStartDelegate, new object[] {
                        tempFolder,
                        id}, this.onEndStartDelegate, this.onStartCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginStop(System.Guid id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginStop(id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void DownloadSoap.EndStop(System.IAsyncResult result)
        {
            base.Channel.EndStop(result);
        }

        private System.IAsyncResult OnBeginStop(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            System.Guid id = ((System.Guid)(inValues[0]));
            return ((DownloadSoap)(this)).BeginStop(id, callback, asyncState);
        }

        private object[] OnEndStop(System.IAsyncResult result)
        {
            ((DownloadSoap)(this)).EndStop(result);
            return null;
        }

        private void OnStopCompleted(object state)
        {
            if ((this.StopCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.StopCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void StopAsync(System.Guid id)
        {
            this.StopAsync(id, null);
        }

        public void StopAsync(System.Guid id, object userState)
        {
            if ((this.onBeginStopDelegate == null))
            {
                this.onBeginStopDelegate = new BeginOperationDelegate(this.OnBeginStop);
            }

            if ((this.onEndStopDelegate == null))
            {
                this.onEndStopDelegate = new EndOperationDelegate(this.OnEndStop);
            }

            if ((this.onStopCompletedDelegate == null))
            {
                this.onStopCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStopCompleted);
            }

            base.InvokeAsync(this.onBeginStopDelegate, new object[] {
                        id}, this.onEndStopDelegate, this.onStopCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginStopAll(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginStopAll(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void DownloadSoap.EndStopAll(System.IAsyncResult result)
        {
            base.Channel.EndStopAll(result);
        }

        private System.IAsyncResult OnBeginStopAll(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((DownloadSoap)(this)).BeginStopAll(callback, asyncState);
        }

        private object[] OnEndStopAll(System.IAsyncResult result)
        {
            ((DownloadSoap)(this)).EndStopAll(result);
            return null;
        }

        private void OnStopAllCompleted(object state)
        {
            if ((this.StopAllCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.StopAllCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void StopAllAsync()
        {
            this.StopAllAsync(null);
        }

        public void StopAllAsync(object userState)
        {
            if ((this.onBeginStopAllDelegate == null))
            {
                this.onBeginStopAllDelegate = new BeginOperationDelegate(this.OnBeginStopAll);
            }

            if ((this.onEndStopAllDelegate == null))
            {
                this.onEndStopAllDelegate = new EndOperationDelegate(this.OnEndStopAll);
            }

            if ((this.onStopAllCompletedDelegate == null))
            {
                this.onStopAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStopAllCompleted);
            }

            base.InvokeAsync(this.onBeginStopAllDelegate, null, this.onEndStopAllDelegate, this.onStopAllCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginQueryStatus(QueryStatusRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginQueryStatus(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginQueryStatus(System.Guid id, System.AsyncCallback callback, object asyncState)
        {
            QueryStatusRequest inValue = new QueryStatusRequest();
            inValue.Body = new QueryStatusRequestBody();
            inValue.Body.id = id;
            return ((DownloadSoap)(this)).BeginQueryStatus(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryStatusResponse DownloadSoap.EndQueryStatus(System.IAsyncResult result)
        {
            return base.Channel.EndQueryStatus(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndQueryStatus(System.IAsyncResult result)
        {
            QueryStatusResponse retVal = ((DownloadSoap)(this)).EndQueryStatus(result);
            return retVal.Body.QueryStatusResult;
        }

        private System.IAsyncResult OnBeginQueryStatus(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            System.Guid id = ((System.Guid)(inValues[0]));
            return this.BeginQueryStatus(id, callback, asyncState);
        }

        private object[] OnEndQueryStatus(System.IAsyncResult result)
        {
            string retVal = this.EndQueryStatus(result);
            return new object[] {
                    retVal};
        }

        private void OnQueryStatusCompleted(object state)
        {
            if ((this.QueryStatusCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.QueryStatusCompleted(this, new QueryStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void QueryStatusAsync(System.Guid id)
        {
            this.QueryStatusAsync(id, null);
        }

        public void QueryStatusAsync(System.Guid id, object userState)
        {
            if ((this.onBeginQueryStatusDelegate == null))
            {
                this.onBeginQueryStatusDelegate = new BeginOperationDelegate(this.OnBeginQueryStatus);
            }

            if ((this.onEndQueryStatusDelegate == null))
            {
                this.onEndQueryStatusDelegate = new EndOperationDelegate(this.OnEndQueryStatus);
            }

            if ((this.onQueryStatusCompletedDelegate == null))
            {
                this.onQueryStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnQueryStatusCompleted);
            }

            base.InvokeAsync(this.onBeginQueryStatusDelegate, new object[] {
                        id}, this.onEndQueryStatusDelegate, this.onQueryStatusCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginReadVersion(ReadVersionRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginReadVersion(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginReadVersion(string parser, System.AsyncCallback callback, object asyncState)
        {
            ReadVersionRequest inValue = new ReadVersionRequest();
            inValue.Body = new ReadVersionRequestBody();
            inValue.Body.parser = parser;
            return ((DownloadSoap)(this)).BeginReadVersion(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadVersionResponse DownloadSoap.EndReadVersion(System.IAsyncResult result)
        {
            return base.Channel.EndReadVersion(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndReadVersion(System.IAsyncResult result)
        {
            ReadVersionResponse retVal = ((DownloadSoap)(this)).EndReadVersion(result);
            return retVal.Body.ReadVersionResult;
        }

        private System.IAsyncResult OnBeginReadVersion(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string parser = ((string)(inValues[0]));
            return this.BeginReadVersion(parser, callback, asyncState);
        }

        private object[] OnEndReadVersion(System.IAsyncResult result)
        {
            string retVal = this.EndReadVersion(result);
            return new object[] {
                    retVal};
        }

        private void OnReadVersionCompleted(object state)
        {
            if ((this.ReadVersionCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ReadVersionCompleted(this, new ReadVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ReadVersionAsync(string parser)
        {
            this.ReadVersionAsync(parser, null);
        }

        public void ReadVersionAsync(string parser, object userState)
        {
            if ((this.onBeginReadVersionDelegate == null))
            {
                this.onBeginReadVersionDelegate = new BeginOperationDelegate(this.OnBeginReadVersion);
            }

            if ((this.onEndReadVersionDelegate == null))
            {
                this.onEndReadVersionDelegate = new EndOperationDelegate(this.OnEndReadVersion);
            }

            if ((this.onReadVersionCompletedDelegate == null))
            {
                this.onReadVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReadVersionCompleted);
            }

            base.InvokeAsync(this.onBeginReadVersionDelegate, new object[] {
                        parser}, this.onEndReadVersionDelegate, this.onReadVersionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginPreParserUpdate(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginPreParserUpdate(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void DownloadSoap.EndPreParserUpdate(System.IAsyncResult result)
        {
            base.Channel.EndPreParserUpdate(result);
        }

        private System.IAsyncResult OnBeginPreParserUpdate(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((DownloadSoap)(this)).BeginPreParserUpdate(callback, asyncState);
        }

        private object[] OnEndPreParserUpdate(System.IAsyncResult result)
        {
            ((DownloadSoap)(this)).EndPreParserUpdate(result);
            return null;
        }

        private void OnPreParserUpdateCompleted(object state)
        {
            if ((this.PreParserUpdateCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PreParserUpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void PreParserUpdateAsync()
        {
            this.PreParserUpdateAsync(null);
        }

        public void PreParserUpdateAsync(object userState)
        {
            if ((this.onBeginPreParserUpdateDelegate == null))
            {
                this.onBeginPreParserUpdateDelegate = new BeginOperationDelegate(this.OnBeginPreParserUpdate);
            }

            if ((this.onEndPreParserUpdateDelegate == null))
            {
                this.onEndPreParserUpdateDelegate = new EndOperationDelegate(this.OnEndPreParserUpdate);
            }

            if ((this.onPreParserUpdateCompletedDelegate == null))
            {
                this.onPreParserUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPreParserUpdateCompleted);
            }

            base.InvokeAsync(this.onBeginPreParserUpdateDelegate, null, this.onEndPreParserUpdateDelegate, this.onPreParserUpdateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginPostParserUpdate(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginPostParserUpdate(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void DownloadSoap.EndPostParserUpdate(System.IAsyncResult result)
        {
            base.Channel.EndPostParserUpdate(result);
        }

        private System.IAsyncResult OnBeginPostParserUpdate(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((DownloadSoap)(this)).BeginPostParserUpdate(callback, asyncState);
        }

        private object[] OnEndPostParserUpdate(System.IAsyncResult result)
        {
            ((DownloadSoap)(this)).EndPostParserUpdate(result);
            return null;
        }

        private void OnPostParserUpdateCompleted(object state)
        {
            if ((this.PostParserUpdateCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PostParserUpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void PostParserUpdateAsync()
        {
            this.PostParserUpdateAsync(null);
        }

        public void PostParserUpdateAsync(object userState)
        {
            if ((this.onBeginPostParserUpdateDelegate == null))
            {
                this.onBeginPostParserUpdateDelegate = new BeginOperationDelegate(this.OnBeginPostParserUpdate);
            }

            if ((this.onEndPostParserUpdateDelegate == null))
            {
                this.onEndPostParserUpdateDelegate = new EndOperationDelegate(this.OnEndPostParserUpdate);
            }

            if ((this.onPostParserUpdateCompletedDelegate == null))
            {
                this.onPostParserUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPostParserUpdateCompleted);
            }

            base.InvokeAsync(this.onBeginPostParserUpdateDelegate, null, this.onEndPostParserUpdateDelegate, this.onPostParserUpdateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginAgentList(AgentListRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAgentList(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginAgentList(string id, System.AsyncCallback callback, object asyncState)
        {
            AgentListRequest inValue = new AgentListRequest();
            inValue.Body = new AgentListRequestBody();
            inValue.Body.id = id;
            return ((DownloadSoap)(this)).BeginAgentList(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AgentListResponse DownloadSoap.EndAgentList(System.IAsyncResult result)
        {
            return base.Channel.EndAgentList(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndAgentList(System.IAsyncResult result)
        {
            AgentListResponse retVal = ((DownloadSoap)(this)).EndAgentList(result);
            return retVal.Body.AgentListResult;
        }

        private System.IAsyncResult OnBeginAgentList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string id = ((string)(inValues[0]));
            return this.BeginAgentList(id, callback, asyncState);
        }

        private object[] OnEndAgentList(System.IAsyncResult result)
        {
            string retVal = this.EndAgentList(result);
            return new object[] {
                    retVal};
        }

        private void OnAgentListCompleted(object state)
        {
            if ((this.AgentListCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AgentListCompleted(this, new AgentListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AgentListAsync(string id)
        {
            this.AgentListAsync(id, null);
        }

        public void AgentListAsync(string id, object userState)
        {
            if ((this.onBeginAgentListDelegate == null))
            {
                this.onBeginAgentListDelegate = new BeginOperationDelegate(this.OnBeginAgentList);
            }

            if ((this.onEndAgentListDelegate == null))
            {
                this.onEndAgentListDelegate = new EndOperationDelegate(this.OnEndAgentList);
            }

            if ((this.onAgentListCompletedDelegate == null))
            {
                this.onAgentListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAgentListCompleted);
            }

            base.InvokeAsync(this.onBeginAgentListDelegate, new object[] {
                        id}, this.onEndAgentListDelegate, this.onAgentListCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginAgentEpisode(AgentEpisodeRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAgentEpisode(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginAgentEpisode(string id, string worker, string url, System.AsyncCallback callback, object asyncState)
        {
            AgentEpisodeRequest inValue = new AgentEpisodeRequest();
            inValue.Body = new AgentEpisodeRequestBody();
            inValue.Body.id = id;
            inValue.Body.worker = worker;
            inValue.Body.url = url;
            return ((DownloadSoap)(this)).BeginAgentEpisode(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AgentEpisodeResponse DownloadSoap.EndAgentEpisode(System.IAsyncResult result)
        {
            return base.Channel.EndAgentEpisode(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndAgentEpisode(System.IAsyncResult result)
        {
            AgentEpisodeResponse retVal = ((DownloadSoap)(this)).EndAgentEpisode(result);
            return retVal.Body.AgentEpisodeResult;
        }

        private System.IAsyncResult OnBeginAgentEpisode(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string id = ((string)(inValues[0]));
            string worker = ((string)(inValues[1]));
            string url = ((string)(inValues[2]));
            return this.BeginAgentEpisode(id, worker, url, callback, asyncState);
        }

        private object[] OnEndAgentEpisode(System.IAsyncResult result)
        {
            string retVal = this.EndAgentEpisode(result);
            return new object[] {
                    retVal};
        }

        private void OnAgentEpisodeCompleted(object state)
        {
            if ((this.AgentEpisodeCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AgentEpisodeCompleted(this, new AgentEpisodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AgentEpisodeAsync(string id, string worker, string url)
        {
            this.AgentEpisodeAsync(id, worker, url, null);
        }

        public void AgentEpisodeAsync(string id, string worker, string url, object userState)
        {
            if ((this.onBeginAgentEpisodeDelegate == null))
            {
                this.onBeginAgentEpisodeDelegate = new BeginOperationDelegate(this.OnBeginAgentEpisode);
            }

            if ((this.onEndAgentEpisodeDelegate == null))
            {
                this.onEndAgentEpisodeDelegate = new EndOperationDelegate(this.OnEndAgentEpisode);
            }

            if ((this.onAgentEpisodeCompletedDelegate == null))
            {
                this.onAgentEpisodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAgentEpisodeCompleted);
            }

            base.InvokeAsync(this.onBeginAgentEpisodeDelegate, new object[] {
                        id,
                        worker,
                        url}, this.onEndAgentEpisodeDelegate, this.onAgentEpisodeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginParse(ParseRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginParse(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginParse(string parser, string url, bool videoOnly, System.AsyncCallback callback, object asyncState)
        {
            ParseRequest inValue = new ParseRequest();
            inValue.Body = new ParseRequestBody();
            inValue.Body.parser = parser;
            inValue.Body.url = url;
            inValue.Body.videoOnly = videoOnly;
            return ((DownloadSoap)(this)).BeginParse(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ParseResponse DownloadSoap.EndParse(System.IAsyncResult result)
        {
            return base.Channel.EndParse(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndParse(System.IAsyncResult result)
        {
            ParseResponse retVal = ((DownloadSoap)(this)).EndParse(result);
            return retVal.Body.ParseResult;
        }

        private System.IAsyncResult OnBeginParse(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string parser = ((string)(inValues[0]));
            string url = ((string)(inValues[1]));
            bool videoOnly = ((bool)(inValues[2]));
            return this.BeginParse(parser, url, videoOnly, callback, asyncState);
        }

        private object[] OnEndParse(System.IAsyncResult result)
        {
            string retVal = this.EndParse(result);
            return new object[] {
                    retVal};
        }

        private void OnParseCompleted(object state)
        {
            if ((this.ParseCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ParseCompleted(this, new ParseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ParseAsync(string parser, string url, bool videoOnly)
        {
            this.ParseAsync(parser, url, videoOnly, null);
        }

        public void ParseAsync(string parser, string url, bool videoOnly, object userState)
        {
            if ((this.onBeginParseDelegate == null))
            {
                this.onBeginParseDelegate = new BeginOperationDelegate(this.OnBeginParse);
            }

            if ((this.onEndParseDelegate == null))
            {
                this.onEndParseDelegate = new EndOperationDelegate(this.OnEndParse);
            }

            if ((this.onParseCompletedDelegate == null))
            {
                this.onParseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnParseCompleted);
            }

            base.InvokeAsync(this.onBeginParseDelegate, new object[] {
                        parser,
                        url,
                        videoOnly}, this.onEndParseDelegate, this.onParseCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginParseDown(ParseDownRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginParseDown(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginParseDown(string parser, string url, string label, System.AsyncCallback callback, object asyncState)
        {
            ParseDownRequest inValue = new ParseDownRequest();
            inValue.Body = new ParseDownRequestBody();
            inValue.Body.parser = parser;
            inValue.Body.url = url;
            inValue.Body.label = label;
            return ((DownloadSoap)(this)).BeginParseDown(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ParseDownResponse DownloadSoap.EndParseDown(System.IAsyncResult result)
        {
            return base.Channel.EndParseDown(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndParseDown(System.IAsyncResult result)
        {
            ParseDownResponse retVal = ((DownloadSoap)(this)).EndParseDown(result);
            return retVal.Body.ParseDownResult;
        }

        private System.IAsyncResult OnBeginParseDown(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string parser = ((string)(inValues[0]));
            string url = ((string)(inValues[1]));
            string label = ((string)(inValues[2]));
            return this.BeginParseDown(parser, url, label, callback, asyncState);
        }

        private object[] OnEndParseDown(System.IAsyncResult result)
        {
            string retVal = this.EndParseDown(result);
            return new object[] {
                    retVal};
        }

        private void OnParseDownCompleted(object state)
        {
            if ((this.ParseDownCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ParseDownCompleted(this, new ParseDownCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ParseDownAsync(string parser, string url, string label)
        {
            this.ParseDownAsync(parser, url, label, null);
        }

        public void ParseDownAsync(string parser, string url, string label, object userState)
        {
            if ((this.onBeginParseDownDelegate == null))
            {
                this.onBeginParseDownDelegate = new BeginOperationDelegate(this.OnBeginParseDown);
            }

            if ((this.onEndParseDownDelegate == null))
            {
                this.onEndParseDownDelegate = new EndOperationDelegate(this.OnEndParseDown);
            }

            if ((this.onParseDownCompletedDelegate == null))
            {
                this.onParseDownCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnParseDownCompleted);
            }

            base.InvokeAsync(this.onBeginParseDownDelegate, new object[] {
                        parser,
                        url,
                        label}, this.onEndParseDownDelegate, this.onParseDownCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginSearch(SearchRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearch(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSearch(string parser, string input, int start, int count, System.AsyncCallback callback, object asyncState)
        {
            SearchRequest inValue = new SearchRequest();
            inValue.Body = new SearchRequestBody();
            inValue.Body.parser = parser;
            inValue.Body.input = input;
            inValue.Body.start = start;
            inValue.Body.count = count;
            return ((DownloadSoap)(this)).BeginSearch(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SearchResponse DownloadSoap.EndSearch(System.IAsyncResult result)
        {
            return base.Channel.EndSearch(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSearch(System.IAsyncResult result)
        {
            SearchResponse retVal = ((DownloadSoap)(this)).EndSearch(result);
            return retVal.Body.SearchResult;
        }

        private System.IAsyncResult OnBeginSearch(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string parser = ((string)(inValues[0]));
            string input = ((string)(inValues[1]));
            int start = ((int)(inValues[2]));
            int count = ((int)(inValues[3]));
            return this.BeginSearch(parser, input, start, count, callback, asyncState);
        }

        private object[] OnEndSearch(System.IAsyncResult result)
        {
            string retVal = this.EndSearch(result);
            return new object[] {
                    retVal};
        }

        private void OnSearchCompleted(object state)
        {
            if ((this.SearchCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchCompleted(this, new SearchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SearchAsync(string parser, string input, int start, int count)
        {
            this.SearchAsync(parser, input, start, count, null);
        }

        public void SearchAsync(string parser, string input, int start, int count, object userState)
        {
            if ((this.onBeginSearchDelegate == null))
            {
                this.onBeginSearchDelegate = new BeginOperationDelegate(this.OnBeginSearch);
            }

            if ((this.onEndSearchDelegate == null))
            {
                this.onEndSearchDelegate = new EndOperationDelegate(this.OnEndSearch);
            }

            if ((this.onSearchCompletedDelegate == null))
            {
                this.onSearchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchCompleted);
            }

            base.InvokeAsync(this.onBeginSearchDelegate, new object[] {
                        parser,
                        input,
                        start,
                        count}, this.onEndSearchDelegate, this.onSearchCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginLocalParseInfo(LocalParseInfoRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginLocalParseInfo(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginLocalParseInfo(string parser, string clientIp, string proxy, string url, System.AsyncCallback callback, object asyncState)
        {
            LocalParseInfoRequest inValue = new LocalParseInfoRequest();
            inValue.Body = new LocalParseInfoRequestBody();
            inValue.Body.parser = parser;
            inValue.Body.clientIp = clientIp;
            inValue.Body.proxy = proxy;
            inValue.Body.url = url;
            return ((DownloadSoap)(this)).BeginLocalParseInfo(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LocalParseInfoResponse DownloadSoap.EndLocalParseInfo(System.IAsyncResult result)
        {
            return base.Channel.EndLocalParseInfo(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndLocalParseInfo(System.IAsyncResult result)
        {
            LocalParseInfoResponse retVal = ((DownloadSoap)(this)).EndLocalParseInfo(result);
            return retVal.Body.LocalParseInfoResult;
        }

        private System.IAsyncResult OnBeginLocalParseInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string parser = ((string)(inValues[0]));
            string clientIp = ((string)(inValues[1]));
            string proxy = ((string)(inValues[2]));
            string url = ((string)(inValues[3]));
            return this.BeginLocalParseInfo(parser, clientIp, proxy, url, callback, asyncState);
        }

        private object[] OnEndLocalParseInfo(System.IAsyncResult result)
        {
            string retVal = this.EndLocalParseInfo(result);
            return new object[] {
                    retVal};
        }

        private void OnLocalParseInfoCompleted(object state)
        {
            if ((this.LocalParseInfoCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LocalParseInfoCompleted(this, new LocalParseInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void LocalParseInfoAsync(string parser, string clientIp, string proxy, string url)
        {
            this.LocalParseInfoAsync(parser, clientIp, proxy, url, null);
        }

        public void LocalParseInfoAsync(string parser, string clientIp, string proxy, string url, object userState)
        {
            if ((this.onBeginLocalParseInfoDelegate == null))
            {
                this.onBeginLocalParseInfoDelegate = new BeginOperationDelegate(this.OnBeginLocalParseInfo);
            }

            if ((this.onEndLocalParseInfoDelegate == null))
            {
                this.onEndLocalParseInfoDelegate = new EndOperationDelegate(this.OnEndLocalParseInfo);
            }

            if ((this.onLocalParseInfoCompletedDelegate == null))
            {
                this.onLocalParseInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLocalParseInfoCompleted);
            }

            base.InvokeAsync(this.onBeginLocalParseInfoDelegate, new object[] {
                        parser,
                        clientIp,
                        proxy,
                        url}, this.onEndLocalParseInfoDelegate, this.onLocalParseInfoCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginLocalParseDown(LocalParseDownRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginLocalParseDown(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginLocalParseDown(string parser, string clientIp, string proxy, string url, string label, int begin, int end, System.AsyncCallback callback, object asyncState)
        {
            LocalParseDownRequest inValue = new LocalParseDownRequest();
            inValue.Body = new LocalParseDownRequestBody();
            inValue.Body.parser = parser;
            inValue.Body.clientIp = clientIp;
            inValue.Body.proxy = proxy;
            inValue.Body.url = url;
            inValue.Body.label = label;
            inValue.Body.begin = begin;
            inValue.Body.end = end;
            return ((DownloadSoap)(this)).BeginLocalParseDown(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LocalParseDownResponse DownloadSoap.EndLocalParseDown(System.IAsyncResult result)
        {
            return base.Channel.EndLocalParseDown(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndLocalParseDown(System.IAsyncResult result)
        {
            LocalParseDownResponse retVal = ((DownloadSoap)(this)).EndLocalParseDown(result);
            return retVal.Body.LocalParseDownResult;
        }

        private System.IAsyncResult OnBeginLocalParseDown(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string parser = ((string)(inValues[0]));
            string clientIp = ((string)(inValues[1]));
            string proxy = ((string)(inValues[2]));
            string url = ((string)(inValues[3]));
            string label = ((string)(inValues[4]));
            int begin = ((int)(inValues[5]));
            int end = ((int)(inValues[6]));
            return this.BeginLocalParseDown(parser, clientIp, proxy, url, label, begin, end, callback, asyncState);
        }

        private object[] OnEndLocalParseDown(System.IAsyncResult result)
        {
            string retVal = this.EndLocalParseDown(result);
            return new object[] {
                    retVal};
        }

        private void OnLocalParseDownCompleted(object state)
        {
            if ((this.LocalParseDownCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LocalParseDownCompleted(this, new LocalParseDownCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void LocalParseDownAsync(string parser, string clientIp, string proxy, string url, string label, int begin, int end)
        {
            this.LocalParseDownAsync(parser, clientIp, proxy, url, label, begin, end, null);
        }

        public void LocalParseDownAsync(string parser, string clientIp, string proxy, string url, string label, int begin, int end, object userState)
        {
            if ((this.onBeginLocalParseDownDelegate == null))
            {
                this.onBeginLocalParseDownDelegate = new BeginOperationDelegate(this.OnBeginLocalParseDown);
            }

            if ((this.onEndLocalParseDownDelegate == null))
            {
                this.onEndLocalParseDownDelegate = new EndOperationDelegate(this.OnEndLocalParseDown);
            }

            if ((this.onLocalParseDownCompletedDelegate == null))
            {
                this.onLocalParseDownCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLocalParseDownCompleted);
            }

            base.InvokeAsync(this.onBeginLocalParseDownDelegate, new object[] {
                        parser,
                        clientIp,
                        proxy,
                        url,
                        label,
                        begin,
                        end}, this.onEndLocalParseDownDelegate, this.onLocalParseDownCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginLocalParseAdjust(LocalParseAdjustRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginLocalParseAdjust(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginLocalParseAdjust(string parser, string clientIp, string proxy, string data, int begin, int end, System.AsyncCallback callback, object asyncState)
        {
            LocalParseAdjustRequest inValue = new LocalParseAdjustRequest();
            inValue.Body = new LocalParseAdjustRequestBody();
            inValue.Body.parser = parser;
            inValue.Body.clientIp = clientIp;
            inValue.Body.proxy = proxy;
            inValue.Body.data = data;
            inValue.Body.begin = begin;
            inValue.Body.end = end;
            return ((DownloadSoap)(this)).BeginLocalParseAdjust(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LocalParseAdjustResponse DownloadSoap.EndLocalParseAdjust(System.IAsyncResult result)
        {
            return base.Channel.EndLocalParseAdjust(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndLocalParseAdjust(System.IAsyncResult result)
        {
            LocalParseAdjustResponse retVal = ((DownloadSoap)(this)).EndLocalParseAdjust(result);
            return retVal.Body.LocalParseAdjustResult;
        }

        private System.IAsyncResult OnBeginLocalParseAdjust(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string parser = ((string)(inValues[0]));
            string clientIp = ((string)(inValues[1]));
            string proxy = ((string)(inValues[2]));
            string data = ((string)(inValues[3]));
            int begin = ((int)(inValues[4]));
            int end = ((int)(inValues[5]));
            return this.BeginLocalParseAdjust(parser, clientIp, proxy, data, begin, end, callback, asyncState);
        }

        private object[] OnEndLocalParseAdjust(System.IAsyncResult result)
        {
            string retVal = this.EndLocalParseAdjust(result);
            return new object[] {
                    retVal};
        }

        private void OnLocalParseAdjustCompleted(object state)
        {
            if ((this.LocalParseAdjustCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LocalParseAdjustCompleted(this, new LocalParseAdjustCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void LocalParseAdjustAsync(string parser, string clientIp, string proxy, string data, int begin, int end)
        {
            this.LocalParseAdjustAsync(parser, clientIp, proxy, data, begin, end, null);
        }

        public void LocalParseAdjustAsync(string parser, string clientIp, string proxy, string data, int begin, int end, object userState)
        {
            if ((this.onBeginLocalParseAdjustDelegate == null))
            {
                this.onBeginLocalParseAdjustDelegate = new BeginOperationDelegate(this.OnBeginLocalParseAdjust);
            }

            if ((this.onEndLocalParseAdjustDelegate == null))
            {
                this.onEndLocalParseAdjustDelegate = new EndOperationDelegate(this.OnEndLocalParseAdjust);
            }

            if ((this.onLocalParseAdjustCompletedDelegate == null))
            {
                this.onLocalParseAdjustCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLocalParseAdjustCompleted);
            }

            base.InvokeAsync(this.onBeginLocalParseAdjustDelegate, new object[] {
                        parser,
                        clientIp,
                        proxy,
                        data,
                        begin,
                        end}, this.onEndLocalParseAdjustDelegate, this.onLocalParseAdjustCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginAddUrl(AddUrlRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddUrl(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginAddUrl(string url, System.AsyncCallback callback, object asyncState)
        {
            AddUrlRequest inValue = new AddUrlRequest();
            inValue.Body = new AddUrlRequestBody();
            inValue.Body.url = url;
            return ((DownloadSoap)(this)).BeginAddUrl(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddUrlResponse DownloadSoap.EndAddUrl(System.IAsyncResult result)
        {
            return base.Channel.EndAddUrl(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void EndAddUrl(System.IAsyncResult result)
        {
            ((DownloadSoap)(this)).EndAddUrl(result);
        }

        private System.IAsyncResult OnBeginAddUrl(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string url = ((string)(inValues[0]));
            return this.BeginAddUrl(url, callback, asyncState);
        }

        private object[] OnEndAddUrl(System.IAsyncResult result)
        {
            this.EndAddUrl(result);
            return null;
        }

        private void OnAddUrlCompleted(object state)
        {
            if ((this.AddUrlCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddUrlCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AddUrlAsync(string url)
        {
            this.AddUrlAsync(url, null);
        }

        public void AddUrlAsync(string url, object userState)
        {
            if ((this.onBeginAddUrlDelegate == null))
            {
                this.onBeginAddUrlDelegate = new BeginOperationDelegate(this.OnBeginAddUrl);
            }

            if ((this.onEndAddUrlDelegate == null))
            {
                this.onEndAddUrlDelegate = new EndOperationDelegate(this.OnEndAddUrl);
            }

            if ((this.onAddUrlCompletedDelegate == null))
            {
                this.onAddUrlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddUrlCompleted);
            }

            base.InvokeAsync(this.onBeginAddUrlDelegate, new object[] {
                        url}, this.onEndAddUrlDelegate, this.onAddUrlCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginBeginProxy(BeginProxyRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginBeginProxy(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginBeginProxy(string parser, string url, string quality, bool more, System.AsyncCallback callback, object asyncState)
        {
            BeginProxyRequest inValue = new BeginProxyRequest();
            inValue.Body = new BeginProxyRequestBody();
            inValue.Body.parser = parser;
            inValue.Body.url = url;
            inValue.Body.quality = quality;
            inValue.Body.more = more;
            return ((DownloadSoap)(this)).BeginBeginProxy(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BeginProxyResponse DownloadSoap.EndBeginProxy(System.IAsyncResult result)
        {
            return base.Channel.EndBeginProxy(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndBeginProxy(System.IAsyncResult result)
        {
            BeginProxyResponse retVal = ((DownloadSoap)(this)).EndBeginProxy(result);
            return retVal.Body.BeginProxyResult;
        }

        private System.IAsyncResult OnBeginBeginProxy(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string parser = ((string)(inValues[0]));
            string url = ((string)(inValues[1]));
            string quality = ((string)(inValues[2]));
            bool more = ((bool)(inValues[3]));
            return this.BeginBeginProxy(parser, url, quality, more, callback, asyncState);
        }

        private object[] OnEndBeginProxy(System.IAsyncResult result)
        {
            string retVal = this.EndBeginProxy(result);
            return new object[] {
                    retVal};
        }

        private void OnBeginProxyCompleted(object state)
        {
            if ((this.BeginProxyCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.BeginProxyCompleted(this, new BeginProxyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void BeginProxyAsync(string parser, string url, string quality, bool more)
        {
            this.BeginProxyAsync(parser, url, quality, more, null);
        }

        public void BeginProxyAsync(string parser, string url, string quality, bool more, object userState)
        {
            if ((this.onBeginBeginProxyDelegate == null))
            {
                this.onBeginBeginProxyDelegate = new BeginOperationDelegate(this.OnBeginBeginProxy);
            }

            if ((this.onEndBeginProxyDelegate == null))
            {
                this.onEndBeginProxyDelegate = new EndOperationDelegate(this.OnEndBeginProxy);
            }

            if ((this.onBeginProxyCompletedDelegate == null))
            {
                this.onBeginProxyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBeginProxyCompleted);
            }

            base.InvokeAsync(this.onBeginBeginProxyDelegate, new object[] {
                        parser,
                        url,
                        quality,
                        more}, this.onEndBeginProxyDelegate, this.onBeginProxyCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginSwitchProxySource(SwitchProxySourceRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSwitchProxySource(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSwitchProxySource(string url, string quality, System.AsyncCallback callback, object asyncState)
        {
            SwitchProxySourceRequest inValue = new SwitchProxySourceRequest();
            inValue.Body = new SwitchProxySourceRequestBody();
            inValue.Body.url = url;
            inValue.Body.quality = quality;
            return ((DownloadSoap)(this)).BeginSwitchProxySource(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SwitchProxySourceResponse DownloadSoap.EndSwitchProxySource(System.IAsyncResult result)
        {
            return base.Channel.EndSwitchProxySource(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSwitchProxySource(System.IAsyncResult result)
        {
            SwitchProxySourceResponse retVal = ((DownloadSoap)(this)).EndSwitchProxySource(result);
            return retVal.Body.SwitchProxySourceResult;
        }

        private System.IAsyncResult OnBeginSwitchProxySource(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string url = ((string)(inValues[0]));
            string quality = ((string)(inValues[1]));
            return this.BeginSwitchProxySource(url, quality, callback, asyncState);
        }

        private object[] OnEndSwitchProxySource(System.IAsyncResult result)
        {
            string retVal = this.EndSwitchProxySource(result);
            return new object[] {
                    retVal};
        }

        private void OnSwitchProxySourceCompleted(object state)
        {
            if ((this.SwitchProxySourceCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SwitchProxySourceCompleted(this, new SwitchProxySourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SwitchProxySourceAsync(string url, string quality)
        {
            this.SwitchProxySourceAsync(url, quality, null);
        }

        public void SwitchProxySourceAsync(string url, string quality, object userState)
        {
            if ((this.onBeginSwitchProxySourceDelegate == null))
            {
                this.onBeginSwitchProxySourceDelegate = new BeginOperationDelegate(this.OnBeginSwitchProxySource);
            }

            if ((this.onEndSwitchProxySourceDelegate == null))
            {
                this.onEndSwitchProxySourceDelegate = new EndOperationDelegate(this.OnEndSwitchProxySource);
            }

            if ((this.onSwitchProxySourceCompletedDelegate == null))
            {
                this.onSwitchProxySourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSwitchProxySourceCompleted);
            }

            base.InvokeAsync(this.onBeginSwitchProxySourceDelegate, new object[] {
                        url,
                        quality}, this.onEndSwitchProxySourceDelegate, this.onSwitchProxySourceCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DownloadSoap.BeginEndProxy(EndProxyRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginEndProxy(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginEndProxy(string url, System.AsyncCallback callback, object asyncState)
        {
            EndProxyRequest inValue = new EndProxyRequest();
            inValue.Body = new EndProxyRequestBody();
            inValue.Body.url = url;
            return ((DownloadSoap)(this)).BeginEndProxy(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EndProxyResponse DownloadSoap.EndEndProxy(System.IAsyncResult result)
        {
            return base.Channel.EndEndProxy(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndEndProxy(System.IAsyncResult result)
        {
            EndProxyResponse retVal = ((DownloadSoap)(this)).EndEndProxy(result);
            return retVal.Body.EndProxyResult;
        }

        private System.IAsyncResult OnBeginEndProxy(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string url = ((string)(inValues[0]));
            return this.BeginEndProxy(url, callback, asyncState);
        }

        private object[] OnEndEndProxy(System.IAsyncResult result)
        {
            string retVal = this.EndEndProxy(result);
            return new object[] {
                    retVal};
        }

        private void OnEndProxyCompleted(object state)
        {
            if ((this.EndProxyCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EndProxyCompleted(this, new EndProxyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void EndProxyAsync(string url)
        {
            this.EndProxyAsync(url, null);
        }

        public void EndProxyAsync(string url, object userState)
        {
            if ((this.onBeginEndProxyDelegate == null))
            {
                this.onBeginEndProxyDelegate = new BeginOperationDelegate(this.OnBeginEndProxy);
            }

            if ((this.onEndEndProxyDelegate == null))
            {
                this.onEndEndProxyDelegate = new EndOperationDelegate(this.OnEndEndProxy);
            }

            if ((this.onEndProxyCompletedDelegate == null))
            {
                this.onEndProxyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEndProxyCompleted);
            }

            base.InvokeAsync(this.onBeginEndProxyDelegate, new object[] {
                        url}, this.onEndEndProxyDelegate, this.onEndProxyCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        private object[] OnEndOpen(System.IAsyncResult result)
        {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }

        private void OnOpenCompleted(object state)
        {
            if ((this.OpenCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync()
        {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState)
        {
            if ((this.onBeginOpenDelegate == null))
            {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }

            if ((this.onEndOpenDelegate == null))
            {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }

            if ((this.onOpenCompletedDelegate == null))
            {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }

            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        private object[] OnEndClose(System.IAsyncResult result)
        {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }

        private void OnCloseCompleted(object state)
        {
            if ((this.CloseCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync()
        {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState)
        {
            if ((this.onBeginCloseDelegate == null))
            {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }

            if ((this.onEndCloseDelegate == null))
            {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }

            if ((this.onCloseCompletedDelegate == null))
            {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }

            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override DownloadSoap CreateChannel()
        {
            return new DownloadSoapClientChannel(this);
        }

        /// <summary>
        /// 新建一个服务客户端
        /// </summary>
        /// <returns></returns>
        public static DownloadSoapClient CreateClient()
        {
            return new DownloadSoapClient(
                HostFaceService.ServiceBinding, HostFaceService.Current.GetLocalServiceEndpoint("Download"));
        }

        public Task<bool> SetProxy(string host, int port, string name, string password)
        {
            var info = new QueryInfo<bool, AsyncCompletedEventArgs>
            {
                DisableException = true,
                OnCallOk = (self, args) =>
                               {
                                   self.Result = args.Error == null; 
                               }
            };
            SetProxyCompleted += info.OnCompleted;
            info.Task.ContinueWith(task => SetProxyCompleted -= info.OnCompleted);
            SetProxyAsync(host, port, name, password, info);
            return info.Task;
        }

        public Task<bool> Start(string tempFolder, System.Guid id)
        {
            var info = new QueryInfo<bool, StartCompletedEventArgs>
                           {
                               DisableException = true,
                               OnCallOk = (self, args) => { self.Result = args.Error == null && args.Result; }
                           };
            StartCompleted += info.OnCompleted;
            info.Task.ContinueWith(task => StartCompleted -= info.OnCompleted);
            StartAsync(tempFolder, id, info);
            return info.Task;
        }

        public Task<bool> Stop(System.Guid id)
        {
            var info = new QueryInfo<bool, AsyncCompletedEventArgs>
                           {
                               DisableException = true,
                               OnCallOk = (self, args) => { self.Result = args.Error == null; }
                           };
            StopCompleted += info.OnCompleted;
            info.Task.ContinueWith(task => StopCompleted -= info.OnCompleted);
            StopAsync(id, info);
            return info.Task;
        }

        public Task<bool> StopAll()
        {
            var info = new QueryInfo<bool, AsyncCompletedEventArgs>
            {
                DisableException = true,
                OnCallOk = (self, args) => { self.Result = args.Error == null; }
            };
            StopAllCompleted += info.OnCompleted;
            info.Task.ContinueWith(task => StopAllCompleted -= info.OnCompleted);
            StopAllAsync(info);
            return info.Task;
        }

        public Task<DownloadStatus> QueryStatus(System.Guid id)
        {
            var info = new QueryInfo<DownloadStatus, QueryStatusCompletedEventArgs>
                           {
                               DisableException = true,
                               OnCallOk = (self, args) =>
                                              {
                                                  self.Result = args.Error == null &&
                                                                string.IsNullOrEmpty(args.Result) == false
                                                                    ? DownloadStatus.Parse(args.Result)
                                                                    : null;
                                              }
                           };
            QueryStatusCompleted += info.OnCompleted;
            info.Task.ContinueWith(task => QueryStatusCompleted -= info.OnCompleted);
            QueryStatusAsync(id, info);
            return info.Task;
        }

        public Task<string> ReadVersion(string parser)
        {
            var info = new QueryInfo<string, ReadVersionCompletedEventArgs>
            {
                DisableException = true,
                OnCallOk = (self, args) =>
                {
                    self.Result = args.Error != null
                                      ? null
                                      : args.Result;
                }
            };
            ReadVersionCompleted += info.OnCompleted;
            info.Task.ContinueWith(task => ReadVersionCompleted -= info.OnCompleted);
            ReadVersionAsync(parser, info);
            return info.Task;
        }

        public Task<bool> PreParserUpdate()
        {
            var info = new QueryInfo<bool, AsyncCompletedEventArgs>
                           {
                               DisableException = true,
                               OnCallOk = (self, args) => { self.Result = args.Error == null; }
                           };
            PreParserUpdateCompleted += info.OnCompleted;
            info.Task.ContinueWith(task => PreParserUpdateCompleted -= info.OnCompleted);
            PreParserUpdateAsync(info);
            return info.Task;
        }

        public Task<bool> PostParserUpdate()
        {
            var info = new QueryInfo<bool, AsyncCompletedEventArgs>
                           {
                               DisableException = true,
                               OnCallOk = (self, args) => { self.Result = args.Error == null; }
                           };
            PostParserUpdateCompleted += info.OnCompleted;
            info.Task.ContinueWith(task => PostParserUpdateCompleted -= info.OnCompleted);
            PostParserUpdateAsync(info);
            return info.Task;
        }

        private string MakeParseErrorResult(Exception ex)
        {
            IDictionary<string, object> jsonObject = new Json.JsonObject();
            jsonObject["error"] = "解析时无法与后台进程通信，一般情况下退出猎影所有程序后重新运行可解决，" +
                                  "若不行请加入QQ群 100000000，与我们联系。";
            jsonObject["detail"] = ex.Message;
            var writer = new Json.JsonWriter(true);
            writer.WriteValue(jsonObject);
            return writer.Json;
        }

        private string MakeEmptyError()
        {
            IDictionary<string, object> jsonObject = new Json.JsonObject();
            jsonObject["error"] = "解析时后台进程返回空，请加入QQ群 100000000，与我们联系。";
            var writer = new Json.JsonWriter(true);
            writer.WriteValue(jsonObject);
            return writer.Json;
        }

        public Task<string> Parse(string parser, string url, bool videoOnly)
        {
            var info = new QueryInfo<string, ParseCompletedEventArgs>
            {
                DisableException = true,
                OnCallOk = (self, args) =>
                {
                    if (args.Error != null)
                    {
                        self.Result = MakeParseErrorResult(args.Error);
                        return;
                    }
                    self.Result = string.IsNullOrWhiteSpace(args.Result) ? MakeEmptyError() : args.Result;
                }
            };
            ParseCompleted += info.OnCompleted;
            info.Task.ContinueWith(task => ParseCompleted -= info.OnCompleted);
            ParseAsync(parser, url, videoOnly, info);
            return info.Task;
        }

        public Task<string> ParseDown(string parser, string url, string label)
        {
            var info = new QueryInfo<string, ParseDownCompletedEventArgs>
            {
                DisableException = true,
                OnCallOk = (self, args) =>
                {
                    self.Result = args.Error != null
                                      ? null
                                      : args.Result;
                }
            };
            ParseDownCompleted += info.OnCompleted;
            info.Task.ContinueWith(task => ParseDownCompleted -= info.OnCompleted);
            ParseDownAsync(parser, url, label, info);
            return info.Task;
        }

        public async Task<string> Search(string parser, string input, int start, int count)
        {
            var info = new QueryInfo<string, SearchCompletedEventArgs>
            {
                DisableException = false,
                OnCallOk = (self, args) =>
                {
                    self.Result = args.Error != null
                                      ? null
                                      : args.Result;
                }
            };
            SearchCompleted += info.OnCompleted;
            info.Task.ContinueWith(task => SearchCompleted -= info.OnCompleted);
            SearchAsync(parser, input, start, count, info);
            try
            {
                var val = await info.Task;
                if (string.IsNullOrEmpty(val))
                {
                    return MakeEmptyError();
                }
                return val;
            }
            catch (Exception ex)
            {
                return MakeParseErrorResult(ex);
            }
        }

        public Task<string> AgentList(string id)
        {
            var info = new QueryInfo<string, AgentListCompletedEventArgs>
            {
                DisableException = true,
                OnCallOk = (self, args) =>
                {
                    self.Result = args.Error != null
                                      ? null
                                      : args.Result;
                }
            };
            AgentListCompleted += info.OnCompleted;
            info.Task.ContinueWith(task => AgentListCompleted -= info.OnCompleted);
            AgentListAsync(id, info);
            return info.Task;
        }

        public Task<string> AgentEpisode(string id, string worker, string url)
        {
            var info = new QueryInfo<string, AgentEpisodeCompletedEventArgs>
            {
                DisableException = true,
                OnCallOk = (self, args) =>
                {
                    self.Result = args.Error != null
                                      ? null
                                      : args.Result;
                }
            };
            AgentEpisodeCompleted += info.OnCompleted;
            info.Task.ContinueWith(task => AgentEpisodeCompleted -= info.OnCompleted);
            AgentEpisodeAsync(id, worker, url, info);
            return info.Task;
        }

        public Task<ProxyResult> BeginProxy(string parser, string url, string quality, bool more)
        {
            var info = new QueryInfo<ProxyResult, BeginProxyCompletedEventArgs>
            {
                DisableException = true,
                OnCallOk = (self, args) =>
                {
                    if (args.Error != null)
                    {
                        self.Result = new ProxyResult() { Error = args.Error.Message };
                        return;
                    }
                    XmlSerializer serializer = new XmlSerializer(typeof(ProxyResult));
                    try
                    {
                        using (var reader = new System.IO.StringReader(args.Result))
                        {
                            self.Result = serializer.Deserialize(reader) as ProxyResult;
                        }
                    }
                    catch (Exception ex)
                    {
                        self.Result = new ProxyResult() { Error = ex.Message };
                    }

                    if (self.Result == null)
                    {
                        self.Result = new ProxyResult() { Error = "Inavlid Result:\r\n" + args.Result };
                    }
                }
            };
            BeginProxyCompleted += info.OnCompleted;
            info.Task.ContinueWith(task => BeginProxyCompleted -= info.OnCompleted);
            BeginProxyAsync(parser, url, quality, more, info);
            return info.Task;
        }

        public Task<ProxyResult> SwitchProxySource(string url, string quality)
        {
            var info = new QueryInfo<ProxyResult, SwitchProxySourceCompletedEventArgs>
            {
                DisableException = true,
                OnCallOk = (self, args) =>
                {
                    if (args.Error != null)
                    {
                        self.Result = new ProxyResult() { Error = args.Error.Message };
                        return;
                    }
                    XmlSerializer serializer = new XmlSerializer(typeof(ProxyResult));
                    try
                    {
                        using (var reader = new System.IO.StringReader(args.Result))
                        {
                            self.Result = serializer.Deserialize(reader) as ProxyResult;
                        }
                    }
                    catch (Exception ex)
                    {
                        self.Result = new ProxyResult() { Error = ex.Message };
                    }

                    if (self.Result == null)
                    {
                        self.Result = new ProxyResult() { Error = "Inavlid Result:\r\n" + args.Result };
                    }
                }
            };
            SwitchProxySourceCompleted += info.OnCompleted;
            info.Task.ContinueWith(task => SwitchProxySourceCompleted -= info.OnCompleted);
            SwitchProxySourceAsync(url, quality, info);
            return info.Task;
        }

        public Task<string> EndProxy(string id)
        {
            var info = new QueryInfo<string, EndProxyCompletedEventArgs>
            {
                DisableException = true,
                OnCallOk = (self, args) =>
                {
                    self.Result = args.Error != null ? null : args.Result;
                }
            };
            EndProxyCompleted += info.OnCompleted;
            info.Task.ContinueWith(task => EndProxyCompleted -= info.OnCompleted);
            EndProxyAsync(id, info);
            return info.Task;
        }

        private class DownloadSoapClientChannel : System.ServiceModel.ClientBase<DownloadSoap>.ChannelBase<DownloadSoap>, DownloadSoap
        {

            public DownloadSoapClientChannel(System.ServiceModel.ClientBase<DownloadSoap> client) :
                    base(client)
            {
            }

            public System.IAsyncResult BeginSetProxy(SetProxyRequest request, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SetProxy", _args, callback, asyncState);
                return _result;
            }

            public SetProxyResponse EndSetProxy(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                SetProxyResponse _result = ((SetProxyResponse)(base.EndInvoke("SetProxy", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginStart(StartRequest request, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("Start", _args, callback, asyncState);
                return _result;
            }

            public StartResponse EndStart(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                StartResponse _result = ((StartResponse)(base.EndInvoke("Start", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginStop(System.Guid id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("Stop", _args, callback, asyncState);
                return _result;
            }

            public void EndStop(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("Stop", _args, result);
            }

            public System.IAsyncResult BeginStopAll(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("StopAll", _args, callback, asyncState);
                return _result;
            }

            public void EndStopAll(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("StopAll", _args, result);
            }

            public System.IAsyncResult BeginQueryStatus(QueryStatusRequest request, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("QueryStatus", _args, callback, asyncState);
                return _result;
            }

            public QueryStatusResponse EndQueryStatus(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                QueryStatusResponse _result = ((QueryStatusResponse)(base.EndInvoke("QueryStatus", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginReadVersion(ReadVersionRequest request, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ReadVersion", _args, callback, asyncState);
                return _result;
            }

            public ReadVersionResponse EndReadVersion(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                ReadVersionResponse _result = ((ReadVersionResponse)(base.EndInvoke("ReadVersion", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginPreParserUpdate(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("PreParserUpdate", _args, callback, asyncState);
                return _result;
            }

            public void EndPreParserUpdate(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("PreParserUpdate", _args, result);
            }

            public System.IAsyncResult BeginPostParserUpdate(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("PostParserUpdate", _args, callback, asyncState);
                return _result;
            }

            public void EndPostParserUpdate(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("PostParserUpdate", _args, result);
            }

            public System.IAsyncResult BeginAgentList(AgentListRequest request, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("AgentList", _args, callback, asyncState);
                return _result;
            }

            public AgentListResponse EndAgentList(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                AgentListResponse _result = ((AgentListResponse)(base.EndInvoke("AgentList", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginAgentEpisode(AgentEpisodeRequest request, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("AgentEpisode", _args, callback, asyncState);
                return _result;
            }

            public AgentEpisodeResponse EndAgentEpisode(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                AgentEpisodeResponse _result = ((AgentEpisodeResponse)(base.EndInvoke("AgentEpisode", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginParse(ParseRequest request, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("Parse", _args, callback, asyncState);
                return _result;
            }

            public ParseResponse EndParse(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                ParseResponse _result = ((ParseResponse)(base.EndInvoke("Parse", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginParseDown(ParseDownRequest request, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ParseDown", _args, callback, asyncState);
                return _result;
            }

            public ParseDownResponse EndParseDown(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                ParseDownResponse _result = ((ParseDownResponse)(base.EndInvoke("ParseDown", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginSearch(SearchRequest request, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("Search", _args, callback, asyncState);
                return _result;
            }

            public SearchResponse EndSearch(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                SearchResponse _result = ((SearchResponse)(base.EndInvoke("Search", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginLocalParseInfo(LocalParseInfoRequest request, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("LocalParseInfo", _args, callback, asyncState);
                return _result;
            }

            public LocalParseInfoResponse EndLocalParseInfo(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                LocalParseInfoResponse _result = ((LocalParseInfoResponse)(base.EndInvoke("LocalParseInfo", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginLocalParseDown(LocalParseDownRequest request, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("LocalParseDown", _args, callback, asyncState);
                return _result;
            }

            public LocalParseDownResponse EndLocalParseDown(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                LocalParseDownResponse _result = ((LocalParseDownResponse)(base.EndInvoke("LocalParseDown", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginLocalParseAdjust(LocalParseAdjustRequest request, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("LocalParseAdjust", _args, callback, asyncState);
                return _result;
            }

            public LocalParseAdjustResponse EndLocalParseAdjust(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                LocalParseAdjustResponse _result = ((LocalParseAdjustResponse)(base.EndInvoke("LocalParseAdjust", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginAddUrl(AddUrlRequest request, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("AddUrl", _args, callback, asyncState);
                return _result;
            }

            public AddUrlResponse EndAddUrl(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                AddUrlResponse _result = ((AddUrlResponse)(base.EndInvoke("AddUrl", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginBeginProxy(BeginProxyRequest request, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("BeginProxy", _args, callback, asyncState);
                return _result;
            }

            public BeginProxyResponse EndBeginProxy(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                BeginProxyResponse _result = ((BeginProxyResponse)(base.EndInvoke("BeginProxy", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginSwitchProxySource(SwitchProxySourceRequest request, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SwitchProxySource", _args, callback, asyncState);
                return _result;
            }

            public SwitchProxySourceResponse EndSwitchProxySource(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                SwitchProxySourceResponse _result = ((SwitchProxySourceResponse)(base.EndInvoke("SwitchProxySource", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginEndProxy(EndProxyRequest request, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("EndProxy", _args, callback, asyncState);
                return _result;
            }

            public EndProxyResponse EndEndProxy(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                EndProxyResponse _result = ((EndProxyResponse)(base.EndInvoke("EndProxy", _args, result)));
                return _result;
            }
        }
    }
}
