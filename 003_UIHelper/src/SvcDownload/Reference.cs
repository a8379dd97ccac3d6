namespace UIHelper.SvcDownload {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MediaStatus", Namespace="http://schemas.datacontract.org/2004/07/Common.Net.Class")]
    public enum MediaStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidFormat = -21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MergeFail = -13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WriteError = -11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = -10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invalid = -2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Downloading = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Waiting = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pause = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ok = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WillOk = 100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Merging = 101,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Converting = 102,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Decrypting = 103,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://client.lewo/", ConfigurationName="SvcDownload.DownloadSoap")]
    public interface DownloadSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/SetProxy", ReplyAction="*")]
        System.IAsyncResult BeginSetProxy(UIHelper.SvcDownload.SetProxyRequest request, System.AsyncCallback callback, object asyncState);
        
        UIHelper.SvcDownload.SetProxyResponse EndSetProxy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/Start", ReplyAction="*")]
        System.IAsyncResult BeginStart(UIHelper.SvcDownload.StartRequest request, System.AsyncCallback callback, object asyncState);
        
        UIHelper.SvcDownload.StartResponse EndStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/Stop", ReplyAction="*")]
        System.IAsyncResult BeginStop(System.Guid id, System.AsyncCallback callback, object asyncState);
        
        void EndStop(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/StopAll", ReplyAction="*")]
        System.IAsyncResult BeginStopAll(System.AsyncCallback callback, object asyncState);
        
        void EndStopAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/QueryStatus", ReplyAction="*")]
        System.IAsyncResult BeginQueryStatus(UIHelper.SvcDownload.QueryStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        UIHelper.SvcDownload.QueryStatusResponse EndQueryStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/ReadVersion", ReplyAction="*")]
        System.IAsyncResult BeginReadVersion(UIHelper.SvcDownload.ReadVersionRequest request, System.AsyncCallback callback, object asyncState);
        
        UIHelper.SvcDownload.ReadVersionResponse EndReadVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/PreParserUpdate", ReplyAction="*")]
        System.IAsyncResult BeginPreParserUpdate(System.AsyncCallback callback, object asyncState);
        
        void EndPreParserUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/PostParserUpdate", ReplyAction="*")]
        System.IAsyncResult BeginPostParserUpdate(System.AsyncCallback callback, object asyncState);
        
        void EndPostParserUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/AgentList", ReplyAction="*")]
        System.IAsyncResult BeginAgentList(UIHelper.SvcDownload.AgentListRequest request, System.AsyncCallback callback, object asyncState);
        
        UIHelper.SvcDownload.AgentListResponse EndAgentList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/AgentEpisode", ReplyAction="*")]
        System.IAsyncResult BeginAgentEpisode(UIHelper.SvcDownload.AgentEpisodeRequest request, System.AsyncCallback callback, object asyncState);
        
        UIHelper.SvcDownload.AgentEpisodeResponse EndAgentEpisode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/Parse", ReplyAction="*")]
        System.IAsyncResult BeginParse(UIHelper.SvcDownload.ParseRequest request, System.AsyncCallback callback, object asyncState);
        
        UIHelper.SvcDownload.ParseResponse EndParse(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/ParseDown", ReplyAction="*")]
        System.IAsyncResult BeginParseDown(UIHelper.SvcDownload.ParseDownRequest request, System.AsyncCallback callback, object asyncState);
        
        UIHelper.SvcDownload.ParseDownResponse EndParseDown(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/Search", ReplyAction="*")]
        System.IAsyncResult BeginSearch(UIHelper.SvcDownload.SearchRequest request, System.AsyncCallback callback, object asyncState);
        
        UIHelper.SvcDownload.SearchResponse EndSearch(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/LocalParseInfo", ReplyAction="*")]
        System.IAsyncResult BeginLocalParseInfo(UIHelper.SvcDownload.LocalParseInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        UIHelper.SvcDownload.LocalParseInfoResponse EndLocalParseInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/LocalParseDown", ReplyAction="*")]
        System.IAsyncResult BeginLocalParseDown(UIHelper.SvcDownload.LocalParseDownRequest request, System.AsyncCallback callback, object asyncState);
        
        UIHelper.SvcDownload.LocalParseDownResponse EndLocalParseDown(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/LocalParseAdjust", ReplyAction="*")]
        System.IAsyncResult BeginLocalParseAdjust(UIHelper.SvcDownload.LocalParseAdjustRequest request, System.AsyncCallback callback, object asyncState);
        
        UIHelper.SvcDownload.LocalParseAdjustResponse EndLocalParseAdjust(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/AddUrl", ReplyAction="*")]
        System.IAsyncResult BeginAddUrl(UIHelper.SvcDownload.AddUrlRequest request, System.AsyncCallback callback, object asyncState);
        
        UIHelper.SvcDownload.AddUrlResponse EndAddUrl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/BeginProxy", ReplyAction="*")]
        System.IAsyncResult BeginBeginProxy(UIHelper.SvcDownload.BeginProxyRequest request, System.AsyncCallback callback, object asyncState);
        
        UIHelper.SvcDownload.BeginProxyResponse EndBeginProxy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/SwitchProxySource", ReplyAction="*")]
        System.IAsyncResult BeginSwitchProxySource(UIHelper.SvcDownload.SwitchProxySourceRequest request, System.AsyncCallback callback, object asyncState);
        
        UIHelper.SvcDownload.SwitchProxySourceResponse EndSwitchProxySource(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://client.lewo/EndProxy", ReplyAction="*")]
        System.IAsyncResult BeginEndProxy(UIHelper.SvcDownload.EndProxyRequest request, System.AsyncCallback callback, object asyncState);
        
        UIHelper.SvcDownload.EndProxyResponse EndEndProxy(System.IAsyncResult result);
    }
}
