using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Threading;

namespace MeiNvTu.MVTWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MVTWSSoapClient : ClientBase<MVTWSSoap>, MVTWSSoap
    {
        private BeginOperationDelegate onBeginLogOnDelegate;
        private EndOperationDelegate onEndLogOnDelegate;
        private SendOrPostCallback onLogOnCompletedDelegate;
        private BeginOperationDelegate onBeginLogOnByVersionDelegate;
        private EndOperationDelegate onEndLogOnByVersionDelegate;
        private SendOrPostCallback onLogOnByVersionCompletedDelegate;
        private BeginOperationDelegate onBeginGetNewestAlbumsAndPicsDelegate;
        private EndOperationDelegate onEndGetNewestAlbumsAndPicsDelegate;
        private SendOrPostCallback onGetNewestAlbumsAndPicsCompletedDelegate;
        private BeginOperationDelegate onBeginGetNewestAlbumsAndPicsByVersionDelegate;
        private EndOperationDelegate onEndGetNewestAlbumsAndPicsByVersionDelegate;
        private SendOrPostCallback onGetNewestAlbumsAndPicsByVersionCompletedDelegate;
        private BeginOperationDelegate onBeginGetRecommandAlbumsAndPicsDelegate;
        private EndOperationDelegate onEndGetRecommandAlbumsAndPicsDelegate;
        private SendOrPostCallback onGetRecommandAlbumsAndPicsCompletedDelegate;
        private BeginOperationDelegate onBeginGetRecommandAlbumsAndPicsByVersionDelegate;
        private EndOperationDelegate onEndGetRecommandAlbumsAndPicsByVersionDelegate;
        private SendOrPostCallback onGetRecommandAlbumsAndPicsByVersionCompletedDelegate;
        private BeginOperationDelegate onBeginGetMostViewedAlbumsAndPicsByVersionDelegate;
        private EndOperationDelegate onEndGetMostViewedAlbumsAndPicsByVersionDelegate;
        private SendOrPostCallback onGetMostViewedAlbumsAndPicsByVersionCompletedDelegate;
        private BeginOperationDelegate onBeginGetMostViewedAlbumsAndPicsDelegate;
        private EndOperationDelegate onEndGetMostViewedAlbumsAndPicsDelegate;
        private SendOrPostCallback onGetMostViewedAlbumsAndPicsCompletedDelegate;
        private BeginOperationDelegate onBeginGetMostLikedAlbumsAndPicsDelegate;
        private EndOperationDelegate onEndGetMostLikedAlbumsAndPicsDelegate;
        private SendOrPostCallback onGetMostLikedAlbumsAndPicsCompletedDelegate;
        private BeginOperationDelegate onBeginGetMostLikedAlbumsAndPicsByVersionDelegate;
        private EndOperationDelegate onEndGetMostLikedAlbumsAndPicsByVersionDelegate;
        private SendOrPostCallback onGetMostLikedAlbumsAndPicsByVersionCompletedDelegate;
        private BeginOperationDelegate onBeginGetPicsByAlbumIdDelegate;
        private EndOperationDelegate onEndGetPicsByAlbumIdDelegate;
        private SendOrPostCallback onGetPicsByAlbumIdCompletedDelegate;
        private BeginOperationDelegate onBeginLikeDelegate;
        private EndOperationDelegate onEndLikeDelegate;
        private SendOrPostCallback onLikeCompletedDelegate;
        private BeginOperationDelegate onBeginViewPicDelegate;
        private EndOperationDelegate onEndViewPicDelegate;
        private SendOrPostCallback onViewPicCompletedDelegate;
        private BeginOperationDelegate onBeginDownloadPicDelegate;
        private EndOperationDelegate onEndDownloadPicDelegate;
        private SendOrPostCallback onDownloadPicCompletedDelegate;
        private BeginOperationDelegate onBeginSaveChangesDelegate;
        private EndOperationDelegate onEndSaveChangesDelegate;
        private SendOrPostCallback onSaveChangesCompletedDelegate;
        private BeginOperationDelegate onBeginAdClickedDelegate;
        private EndOperationDelegate onEndAdClickedDelegate;
        private SendOrPostCallback onAdClickedCompletedDelegate;
        private BeginOperationDelegate onBeginGetAllCategoriesDelegate;
        private EndOperationDelegate onEndGetAllCategoriesDelegate;
        private SendOrPostCallback onGetAllCategoriesCompletedDelegate;
        private BeginOperationDelegate onBeginGetAllCategoriesByVersionDelegate;
        private EndOperationDelegate onEndGetAllCategoriesByVersionDelegate;
        private SendOrPostCallback onGetAllCategoriesByVersionCompletedDelegate;
        private BeginOperationDelegate onBeginGetAlbumsByCategoryDelegate;
        private EndOperationDelegate onEndGetAlbumsByCategoryDelegate;
        private SendOrPostCallback onGetAlbumsByCategoryCompletedDelegate;
        private BeginOperationDelegate onBeginGetAlbumsByCategoryByVersionDelegate;
        private EndOperationDelegate onEndGetAlbumsByCategoryByVersionDelegate;
        private SendOrPostCallback onGetAlbumsByCategoryByVersionCompletedDelegate;
        private BeginOperationDelegate onBeginGetAlbumsByIdsDelegate;
        private EndOperationDelegate onEndGetAlbumsByIdsDelegate;
        private SendOrPostCallback onGetAlbumsByIdsCompletedDelegate;
        private BeginOperationDelegate onBeginLogOffDelegate;
        private EndOperationDelegate onEndLogOffDelegate;
        private SendOrPostCallback onLogOffCompletedDelegate;
        private BeginOperationDelegate onBeginGetADSettingDelegate;
        private EndOperationDelegate onEndGetADSettingDelegate;
        private SendOrPostCallback onGetADSettingCompletedDelegate;
        private BeginOperationDelegate onBeginGetADSettingByVersionDelegate;
        private EndOperationDelegate onEndGetADSettingByVersionDelegate;
        private SendOrPostCallback onGetADSettingByVersionCompletedDelegate;
        private BeginOperationDelegate onBeginGetRamdomRecommandPicDelegate;
        private EndOperationDelegate onEndGetRamdomRecommandPicDelegate;
        private SendOrPostCallback onGetRamdomRecommandPicCompletedDelegate;
        private BeginOperationDelegate onBeginGetRamdomRecommandPicByVersionDelegate;
        private EndOperationDelegate onEndGetRamdomRecommandPicByVersionDelegate;
        private SendOrPostCallback onGetRamdomRecommandPicByVersionCompletedDelegate;
        private BeginOperationDelegate onBeginGetNewestNumberDelegate;
        private EndOperationDelegate onEndGetNewestNumberDelegate;
        private SendOrPostCallback onGetNewestNumberCompletedDelegate;
        private BeginOperationDelegate onBeginSetZHADProviderDelegate;
        private EndOperationDelegate onEndSetZHADProviderDelegate;
        private SendOrPostCallback onSetZHADProviderCompletedDelegate;
        private BeginOperationDelegate onBeginGetServiceUrlDelegate;
        private EndOperationDelegate onEndGetServiceUrlDelegate;
        private SendOrPostCallback onGetServiceUrlCompletedDelegate;
        private BeginOperationDelegate onBeginGetCRDelegate;
        private EndOperationDelegate onEndGetCRDelegate;
        private SendOrPostCallback onGetCRCompletedDelegate;
        private BeginOperationDelegate onBeginSetCRDelegate;
        private EndOperationDelegate onEndSetCRDelegate;
        private SendOrPostCallback onSetCRCompletedDelegate;
        private BeginOperationDelegate onBeginOpenDelegate;
        private EndOperationDelegate onEndOpenDelegate;
        private SendOrPostCallback onOpenCompletedDelegate;
        private BeginOperationDelegate onBeginCloseDelegate;
        private EndOperationDelegate onEndCloseDelegate;
        private SendOrPostCallback onCloseCompletedDelegate;

        public MVTWSSoapClient() :
            base(ReadClientConfig(null, null))
        {
        }

        public MVTWSSoapClient(string endpointConfigurationName) :
            base(ReadClientConfig(endpointConfigurationName, null))
        {
        }

        public MVTWSSoapClient(string endpointConfigurationName, string remoteAddress) :
            base(ReadClientConfig(endpointConfigurationName, remoteAddress))
        {
        }

        public MVTWSSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
            base(ReadClientConfig(endpointConfigurationName, remoteAddress.Uri.ToString()))
        {
        }

        /// <summary>
        /// Reads the endpoint (the named one, or the first) and its basicHttpBinding from
        /// ServiceReferences.ClientConfig beside the application, as the phone did.
        /// </summary>
        private static System.ServiceModel.Description.ServiceEndpoint ReadClientConfig(string endpointConfigurationName, string remoteAddress)
        {
            System.Xml.Linq.XElement model = System.Xml.Linq.XDocument.Load(System.IO.Path.Combine(AppContext.BaseDirectory, "ServiceReferences.ClientConfig")).Root.Element("system.serviceModel");
            System.Xml.Linq.XElement endpoint = System.Linq.Enumerable.First(model.Element("client").Elements("endpoint"), ep => endpointConfigurationName == null || (string)ep.Attribute("name") == endpointConfigurationName);
            System.Xml.Linq.XElement config = System.Linq.Enumerable.First(model.Element("bindings").Element("basicHttpBinding").Elements("binding"), b => (string)b.Attribute("name") == (string)endpoint.Attribute("bindingConfiguration"));
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
            binding.MaxBufferSize = (int?)config.Attribute("maxBufferSize") ?? binding.MaxBufferSize;
            binding.MaxReceivedMessageSize = (long?)config.Attribute("maxReceivedMessageSize") ?? binding.MaxReceivedMessageSize;
            return new System.ServiceModel.Description.ServiceEndpoint(System.ServiceModel.Description.ContractDescription.GetContract(typeof(MVTWSSoap)), binding, new EndpointAddress(remoteAddress ?? (string)endpoint.Attribute("address")));
        }

        public MVTWSSoapClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        public System.Net.CookieContainer CookieContainer
        {
            get
            {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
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
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else
                {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }

        public event EventHandler<LogOnCompletedEventArgs> LogOnCompleted;

        public event EventHandler<LogOnByVersionCompletedEventArgs> LogOnByVersionCompleted;

        public event EventHandler<GetNewestAlbumsAndPicsCompletedEventArgs> GetNewestAlbumsAndPicsCompleted;

        public event EventHandler<GetNewestAlbumsAndPicsByVersionCompletedEventArgs> GetNewestAlbumsAndPicsByVersionCompleted;

        public event EventHandler<GetRecommandAlbumsAndPicsCompletedEventArgs> GetRecommandAlbumsAndPicsCompleted;

        public event EventHandler<GetRecommandAlbumsAndPicsByVersionCompletedEventArgs> GetRecommandAlbumsAndPicsByVersionCompleted;

        public event EventHandler<GetMostViewedAlbumsAndPicsByVersionCompletedEventArgs> GetMostViewedAlbumsAndPicsByVersionCompleted;

        public event EventHandler<GetMostViewedAlbumsAndPicsCompletedEventArgs> GetMostViewedAlbumsAndPicsCompleted;

        public event EventHandler<GetMostLikedAlbumsAndPicsCompletedEventArgs> GetMostLikedAlbumsAndPicsCompleted;

        public event EventHandler<GetMostLikedAlbumsAndPicsByVersionCompletedEventArgs> GetMostLikedAlbumsAndPicsByVersionCompleted;

        public event EventHandler<GetPicsByAlbumIdCompletedEventArgs> GetPicsByAlbumIdCompleted;

        public event EventHandler<LikeCompletedEventArgs> LikeCompleted;

        public event EventHandler<ViewPicCompletedEventArgs> ViewPicCompleted;

        public event EventHandler<DownloadPicCompletedEventArgs> DownloadPicCompleted;

        public event EventHandler<SaveChangesCompletedEventArgs> SaveChangesCompleted;

        public event EventHandler<AsyncCompletedEventArgs> AdClickedCompleted;

        public event EventHandler<GetAllCategoriesCompletedEventArgs> GetAllCategoriesCompleted;

        public event EventHandler<GetAllCategoriesByVersionCompletedEventArgs> GetAllCategoriesByVersionCompleted;

        public event EventHandler<GetAlbumsByCategoryCompletedEventArgs> GetAlbumsByCategoryCompleted;

        public event EventHandler<GetAlbumsByCategoryByVersionCompletedEventArgs> GetAlbumsByCategoryByVersionCompleted;

        public event EventHandler<GetAlbumsByIdsCompletedEventArgs> GetAlbumsByIdsCompleted;

        public event EventHandler<AsyncCompletedEventArgs> LogOffCompleted;

        public event EventHandler<GetADSettingCompletedEventArgs> GetADSettingCompleted;

        public event EventHandler<GetADSettingByVersionCompletedEventArgs> GetADSettingByVersionCompleted;

        public event EventHandler<GetRamdomRecommandPicCompletedEventArgs> GetRamdomRecommandPicCompleted;

        public event EventHandler<GetRamdomRecommandPicByVersionCompletedEventArgs> GetRamdomRecommandPicByVersionCompleted;

        public event EventHandler<GetNewestNumberCompletedEventArgs> GetNewestNumberCompleted;

        public event EventHandler<AsyncCompletedEventArgs> SetZHADProviderCompleted;

        public event EventHandler<GetServiceUrlCompletedEventArgs> GetServiceUrlCompleted;

        public event EventHandler<GetCRCompletedEventArgs> GetCRCompleted;

        public event EventHandler<SetCRCompletedEventArgs> SetCRCompleted;

        public event EventHandler<AsyncCompletedEventArgs> OpenCompleted;

        public event EventHandler<AsyncCompletedEventArgs> CloseCompleted;

        #region LogOn

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginLogOn(Guid cId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginLogOn(cId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MVTLogOnData MVTWSSoap.EndLogOn(IAsyncResult result)
        {
            return base.Channel.EndLogOn(result);
        }

        private IAsyncResult OnBeginLogOn(object[] inValues, AsyncCallback callback, object asyncState)
        {
            Guid cId = ((Guid)(inValues[0]));
            return ((MVTWSSoap)(this)).BeginLogOn(cId, callback, asyncState);
        }

        private object[] OnEndLogOn(IAsyncResult result)
        {
            MVTLogOnData retVal = ((MVTWSSoap)(this)).EndLogOn(result);
            return new object[] { retVal };
        }

        private void OnLogOnCompleted(object state)
        {
            if ((this.LogOnCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LogOnCompleted(this, new LogOnCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void LogOnAsync(Guid cId)
        {
            this.LogOnAsync(cId, null);
        }

        public void LogOnAsync(Guid cId, object userState)
        {
            if ((this.onBeginLogOnDelegate == null))
            {
                this.onBeginLogOnDelegate = new BeginOperationDelegate(this.OnBeginLogOn);
            }
            if ((this.onEndLogOnDelegate == null))
            {
                this.onEndLogOnDelegate = new EndOperationDelegate(this.OnEndLogOn);
            }
            if ((this.onLogOnCompletedDelegate == null))
            {
                this.onLogOnCompletedDelegate = new SendOrPostCallback(this.OnLogOnCompleted);
            }
            base.InvokeAsync(this.onBeginLogOnDelegate, new object[] { cId }, this.onEndLogOnDelegate, this.onLogOnCompletedDelegate, userState);
        }

        #endregion

        #region LogOnByVersion

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginLogOnByVersion(Guid cId, double appVersion, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginLogOnByVersion(cId, appVersion, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MVTLogOnData MVTWSSoap.EndLogOnByVersion(IAsyncResult result)
        {
            return base.Channel.EndLogOnByVersion(result);
        }

        private IAsyncResult OnBeginLogOnByVersion(object[] inValues, AsyncCallback callback, object asyncState)
        {
            Guid cId = ((Guid)(inValues[0]));
            double appVersion = ((double)(inValues[1]));
            return ((MVTWSSoap)(this)).BeginLogOnByVersion(cId, appVersion, callback, asyncState);
        }

        private object[] OnEndLogOnByVersion(IAsyncResult result)
        {
            MVTLogOnData retVal = ((MVTWSSoap)(this)).EndLogOnByVersion(result);
            return new object[] { retVal };
        }

        private void OnLogOnByVersionCompleted(object state)
        {
            if ((this.LogOnByVersionCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LogOnByVersionCompleted(this, new LogOnByVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void LogOnByVersionAsync(Guid cId, double appVersion)
        {
            this.LogOnByVersionAsync(cId, appVersion, null);
        }

        public void LogOnByVersionAsync(Guid cId, double appVersion, object userState)
        {
            if ((this.onBeginLogOnByVersionDelegate == null))
            {
                this.onBeginLogOnByVersionDelegate = new BeginOperationDelegate(this.OnBeginLogOnByVersion);
            }
            if ((this.onEndLogOnByVersionDelegate == null))
            {
                this.onEndLogOnByVersionDelegate = new EndOperationDelegate(this.OnEndLogOnByVersion);
            }
            if ((this.onLogOnByVersionCompletedDelegate == null))
            {
                this.onLogOnByVersionCompletedDelegate = new SendOrPostCallback(this.OnLogOnByVersionCompleted);
            }
            base.InvokeAsync(this.onBeginLogOnByVersionDelegate, new object[] { cId, appVersion }, this.onEndLogOnByVersionDelegate, this.onLogOnByVersionCompletedDelegate, userState);
        }

        #endregion

        #region GetNewestAlbumsAndPics

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetNewestAlbumsAndPics(int startIndex, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetNewestAlbumsAndPics(startIndex, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MVTAlbum[] MVTWSSoap.EndGetNewestAlbumsAndPics(IAsyncResult result)
        {
            return base.Channel.EndGetNewestAlbumsAndPics(result);
        }

        private IAsyncResult OnBeginGetNewestAlbumsAndPics(object[] inValues, AsyncCallback callback, object asyncState)
        {
            int startIndex = ((int)(inValues[0]));
            return ((MVTWSSoap)(this)).BeginGetNewestAlbumsAndPics(startIndex, callback, asyncState);
        }

        private object[] OnEndGetNewestAlbumsAndPics(IAsyncResult result)
        {
            MVTAlbum[] retVal = ((MVTWSSoap)(this)).EndGetNewestAlbumsAndPics(result);
            return new object[] { retVal };
        }

        private void OnGetNewestAlbumsAndPicsCompleted(object state)
        {
            if ((this.GetNewestAlbumsAndPicsCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetNewestAlbumsAndPicsCompleted(this, new GetNewestAlbumsAndPicsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetNewestAlbumsAndPicsAsync(int startIndex)
        {
            this.GetNewestAlbumsAndPicsAsync(startIndex, null);
        }

        public void GetNewestAlbumsAndPicsAsync(int startIndex, object userState)
        {
            if ((this.onBeginGetNewestAlbumsAndPicsDelegate == null))
            {
                this.onBeginGetNewestAlbumsAndPicsDelegate = new BeginOperationDelegate(this.OnBeginGetNewestAlbumsAndPics);
            }
            if ((this.onEndGetNewestAlbumsAndPicsDelegate == null))
            {
                this.onEndGetNewestAlbumsAndPicsDelegate = new EndOperationDelegate(this.OnEndGetNewestAlbumsAndPics);
            }
            if ((this.onGetNewestAlbumsAndPicsCompletedDelegate == null))
            {
                this.onGetNewestAlbumsAndPicsCompletedDelegate = new SendOrPostCallback(this.OnGetNewestAlbumsAndPicsCompleted);
            }
            base.InvokeAsync(this.onBeginGetNewestAlbumsAndPicsDelegate, new object[] { startIndex }, this.onEndGetNewestAlbumsAndPicsDelegate, this.onGetNewestAlbumsAndPicsCompletedDelegate, userState);
        }

        #endregion

        #region GetNewestAlbumsAndPicsByVersion

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetNewestAlbumsAndPicsByVersion(int startIndex, double appVersion, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetNewestAlbumsAndPicsByVersion(startIndex, appVersion, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MVTAlbum[] MVTWSSoap.EndGetNewestAlbumsAndPicsByVersion(IAsyncResult result)
        {
            return base.Channel.EndGetNewestAlbumsAndPicsByVersion(result);
        }

        private IAsyncResult OnBeginGetNewestAlbumsAndPicsByVersion(object[] inValues, AsyncCallback callback, object asyncState)
        {
            int startIndex = ((int)(inValues[0]));
            double appVersion = ((double)(inValues[1]));
            return ((MVTWSSoap)(this)).BeginGetNewestAlbumsAndPicsByVersion(startIndex, appVersion, callback, asyncState);
        }

        private object[] OnEndGetNewestAlbumsAndPicsByVersion(IAsyncResult result)
        {
            MVTAlbum[] retVal = ((MVTWSSoap)(this)).EndGetNewestAlbumsAndPicsByVersion(result);
            return new object[] { retVal };
        }

        private void OnGetNewestAlbumsAndPicsByVersionCompleted(object state)
        {
            if ((this.GetNewestAlbumsAndPicsByVersionCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetNewestAlbumsAndPicsByVersionCompleted(this, new GetNewestAlbumsAndPicsByVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetNewestAlbumsAndPicsByVersionAsync(int startIndex, double appVersion)
        {
            this.GetNewestAlbumsAndPicsByVersionAsync(startIndex, appVersion, null);
        }

        public void GetNewestAlbumsAndPicsByVersionAsync(int startIndex, double appVersion, object userState)
        {
            if ((this.onBeginGetNewestAlbumsAndPicsByVersionDelegate == null))
            {
                this.onBeginGetNewestAlbumsAndPicsByVersionDelegate = new BeginOperationDelegate(this.OnBeginGetNewestAlbumsAndPicsByVersion);
            }
            if ((this.onEndGetNewestAlbumsAndPicsByVersionDelegate == null))
            {
                this.onEndGetNewestAlbumsAndPicsByVersionDelegate = new EndOperationDelegate(this.OnEndGetNewestAlbumsAndPicsByVersion);
            }
            if ((this.onGetNewestAlbumsAndPicsByVersionCompletedDelegate == null))
            {
                this.onGetNewestAlbumsAndPicsByVersionCompletedDelegate = new SendOrPostCallback(this.OnGetNewestAlbumsAndPicsByVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetNewestAlbumsAndPicsByVersionDelegate, new object[] { startIndex, appVersion }, this.onEndGetNewestAlbumsAndPicsByVersionDelegate, this.onGetNewestAlbumsAndPicsByVersionCompletedDelegate, userState);
        }

        #endregion

        #region GetRecommandAlbumsAndPics

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetRecommandAlbumsAndPics(AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRecommandAlbumsAndPics(callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MVTAlbum[] MVTWSSoap.EndGetRecommandAlbumsAndPics(IAsyncResult result)
        {
            return base.Channel.EndGetRecommandAlbumsAndPics(result);
        }

        private IAsyncResult OnBeginGetRecommandAlbumsAndPics(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((MVTWSSoap)(this)).BeginGetRecommandAlbumsAndPics(callback, asyncState);
        }

        private object[] OnEndGetRecommandAlbumsAndPics(IAsyncResult result)
        {
            MVTAlbum[] retVal = ((MVTWSSoap)(this)).EndGetRecommandAlbumsAndPics(result);
            return new object[] { retVal };
        }

        private void OnGetRecommandAlbumsAndPicsCompleted(object state)
        {
            if ((this.GetRecommandAlbumsAndPicsCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRecommandAlbumsAndPicsCompleted(this, new GetRecommandAlbumsAndPicsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetRecommandAlbumsAndPicsAsync()
        {
            this.GetRecommandAlbumsAndPicsAsync(null);
        }

        public void GetRecommandAlbumsAndPicsAsync(object userState)
        {
            if ((this.onBeginGetRecommandAlbumsAndPicsDelegate == null))
            {
                this.onBeginGetRecommandAlbumsAndPicsDelegate = new BeginOperationDelegate(this.OnBeginGetRecommandAlbumsAndPics);
            }
            if ((this.onEndGetRecommandAlbumsAndPicsDelegate == null))
            {
                this.onEndGetRecommandAlbumsAndPicsDelegate = new EndOperationDelegate(this.OnEndGetRecommandAlbumsAndPics);
            }
            if ((this.onGetRecommandAlbumsAndPicsCompletedDelegate == null))
            {
                this.onGetRecommandAlbumsAndPicsCompletedDelegate = new SendOrPostCallback(this.OnGetRecommandAlbumsAndPicsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRecommandAlbumsAndPicsDelegate, null, this.onEndGetRecommandAlbumsAndPicsDelegate, this.onGetRecommandAlbumsAndPicsCompletedDelegate, userState);
        }

        #endregion

        #region GetRecommandAlbumsAndPicsByVersion

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetRecommandAlbumsAndPicsByVersion(double appVersion, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRecommandAlbumsAndPicsByVersion(appVersion, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MVTAlbum[] MVTWSSoap.EndGetRecommandAlbumsAndPicsByVersion(IAsyncResult result)
        {
            return base.Channel.EndGetRecommandAlbumsAndPicsByVersion(result);
        }

        private IAsyncResult OnBeginGetRecommandAlbumsAndPicsByVersion(object[] inValues, AsyncCallback callback, object asyncState)
        {
            double appVersion = ((double)(inValues[0]));
            return ((MVTWSSoap)(this)).BeginGetRecommandAlbumsAndPicsByVersion(appVersion, callback, asyncState);
        }

        private object[] OnEndGetRecommandAlbumsAndPicsByVersion(IAsyncResult result)
        {
            MVTAlbum[] retVal = ((MVTWSSoap)(this)).EndGetRecommandAlbumsAndPicsByVersion(result);
            return new object[] { retVal };
        }

        private void OnGetRecommandAlbumsAndPicsByVersionCompleted(object state)
        {
            if ((this.GetRecommandAlbumsAndPicsByVersionCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRecommandAlbumsAndPicsByVersionCompleted(this, new GetRecommandAlbumsAndPicsByVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetRecommandAlbumsAndPicsByVersionAsync(double appVersion)
        {
            this.GetRecommandAlbumsAndPicsByVersionAsync(appVersion, null);
        }

        public void GetRecommandAlbumsAndPicsByVersionAsync(double appVersion, object userState)
        {
            if ((this.onBeginGetRecommandAlbumsAndPicsByVersionDelegate == null))
            {
                this.onBeginGetRecommandAlbumsAndPicsByVersionDelegate = new BeginOperationDelegate(this.OnBeginGetRecommandAlbumsAndPicsByVersion);
            }
            if ((this.onEndGetRecommandAlbumsAndPicsByVersionDelegate == null))
            {
                this.onEndGetRecommandAlbumsAndPicsByVersionDelegate = new EndOperationDelegate(this.OnEndGetRecommandAlbumsAndPicsByVersion);
            }
            if ((this.onGetRecommandAlbumsAndPicsByVersionCompletedDelegate == null))
            {
                this.onGetRecommandAlbumsAndPicsByVersionCompletedDelegate = new SendOrPostCallback(this.OnGetRecommandAlbumsAndPicsByVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetRecommandAlbumsAndPicsByVersionDelegate, new object[] { appVersion }, this.onEndGetRecommandAlbumsAndPicsByVersionDelegate, this.onGetRecommandAlbumsAndPicsByVersionCompletedDelegate, userState);
        }

        #endregion

        #region GetMostViewedAlbumsAndPicsByVersion

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetMostViewedAlbumsAndPicsByVersion(int startIndex, double appVersion, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMostViewedAlbumsAndPicsByVersion(startIndex, appVersion, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MVTAlbum[] MVTWSSoap.EndGetMostViewedAlbumsAndPicsByVersion(IAsyncResult result)
        {
            return base.Channel.EndGetMostViewedAlbumsAndPicsByVersion(result);
        }

        private IAsyncResult OnBeginGetMostViewedAlbumsAndPicsByVersion(object[] inValues, AsyncCallback callback, object asyncState)
        {
            int startIndex = ((int)(inValues[0]));
            double appVersion = ((double)(inValues[1]));
            return ((MVTWSSoap)(this)).BeginGetMostViewedAlbumsAndPicsByVersion(startIndex, appVersion, callback, asyncState);
        }

        private object[] OnEndGetMostViewedAlbumsAndPicsByVersion(IAsyncResult result)
        {
            MVTAlbum[] retVal = ((MVTWSSoap)(this)).EndGetMostViewedAlbumsAndPicsByVersion(result);
            return new object[] { retVal };
        }

        private void OnGetMostViewedAlbumsAndPicsByVersionCompleted(object state)
        {
            if ((this.GetMostViewedAlbumsAndPicsByVersionCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMostViewedAlbumsAndPicsByVersionCompleted(this, new GetMostViewedAlbumsAndPicsByVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMostViewedAlbumsAndPicsByVersionAsync(int startIndex, double appVersion)
        {
            this.GetMostViewedAlbumsAndPicsByVersionAsync(startIndex, appVersion, null);
        }

        public void GetMostViewedAlbumsAndPicsByVersionAsync(int startIndex, double appVersion, object userState)
        {
            if ((this.onBeginGetMostViewedAlbumsAndPicsByVersionDelegate == null))
            {
                this.onBeginGetMostViewedAlbumsAndPicsByVersionDelegate = new BeginOperationDelegate(this.OnBeginGetMostViewedAlbumsAndPicsByVersion);
            }
            if ((this.onEndGetMostViewedAlbumsAndPicsByVersionDelegate == null))
            {
                this.onEndGetMostViewedAlbumsAndPicsByVersionDelegate = new EndOperationDelegate(this.OnEndGetMostViewedAlbumsAndPicsByVersion);
            }
            if ((this.onGetMostViewedAlbumsAndPicsByVersionCompletedDelegate == null))
            {
                this.onGetMostViewedAlbumsAndPicsByVersionCompletedDelegate = new SendOrPostCallback(this.OnGetMostViewedAlbumsAndPicsByVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetMostViewedAlbumsAndPicsByVersionDelegate, new object[] { startIndex, appVersion }, this.onEndGetMostViewedAlbumsAndPicsByVersionDelegate, this.onGetMostViewedAlbumsAndPicsByVersionCompletedDelegate, userState);
        }

        #endregion

        #region GetMostViewedAlbumsAndPics

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetMostViewedAlbumsAndPics(int startIndex, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMostViewedAlbumsAndPics(startIndex, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MVTAlbum[] MVTWSSoap.EndGetMostViewedAlbumsAndPics(IAsyncResult result)
        {
            return base.Channel.EndGetMostViewedAlbumsAndPics(result);
        }

        private IAsyncResult OnBeginGetMostViewedAlbumsAndPics(object[] inValues, AsyncCallback callback, object asyncState)
        {
            int startIndex = ((int)(inValues[0]));
            return ((MVTWSSoap)(this)).BeginGetMostViewedAlbumsAndPics(startIndex, callback, asyncState);
        }

        private object[] OnEndGetMostViewedAlbumsAndPics(IAsyncResult result)
        {
            MVTAlbum[] retVal = ((MVTWSSoap)(this)).EndGetMostViewedAlbumsAndPics(result);
            return new object[] { retVal };
        }

        private void OnGetMostViewedAlbumsAndPicsCompleted(object state)
        {
            if ((this.GetMostViewedAlbumsAndPicsCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMostViewedAlbumsAndPicsCompleted(this, new GetMostViewedAlbumsAndPicsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMostViewedAlbumsAndPicsAsync(int startIndex)
        {
            this.GetMostViewedAlbumsAndPicsAsync(startIndex, null);
        }

        public void GetMostViewedAlbumsAndPicsAsync(int startIndex, object userState)
        {
            if ((this.onBeginGetMostViewedAlbumsAndPicsDelegate == null))
            {
                this.onBeginGetMostViewedAlbumsAndPicsDelegate = new BeginOperationDelegate(this.OnBeginGetMostViewedAlbumsAndPics);
            }
            if ((this.onEndGetMostViewedAlbumsAndPicsDelegate == null))
            {
                this.onEndGetMostViewedAlbumsAndPicsDelegate = new EndOperationDelegate(this.OnEndGetMostViewedAlbumsAndPics);
            }
            if ((this.onGetMostViewedAlbumsAndPicsCompletedDelegate == null))
            {
                this.onGetMostViewedAlbumsAndPicsCompletedDelegate = new SendOrPostCallback(this.OnGetMostViewedAlbumsAndPicsCompleted);
            }
            base.InvokeAsync(this.onBeginGetMostViewedAlbumsAndPicsDelegate, new object[] { startIndex }, this.onEndGetMostViewedAlbumsAndPicsDelegate, this.onGetMostViewedAlbumsAndPicsCompletedDelegate, userState);
        }

        #endregion

        #region GetMostLikedAlbumsAndPics

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetMostLikedAlbumsAndPics(int startIndex, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMostLikedAlbumsAndPics(startIndex, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MVTAlbum[] MVTWSSoap.EndGetMostLikedAlbumsAndPics(IAsyncResult result)
        {
            return base.Channel.EndGetMostLikedAlbumsAndPics(result);
        }

        private IAsyncResult OnBeginGetMostLikedAlbumsAndPics(object[] inValues, AsyncCallback callback, object asyncState)
        {
            int startIndex = ((int)(inValues[0]));
            return ((MVTWSSoap)(this)).BeginGetMostLikedAlbumsAndPics(startIndex, callback, asyncState);
        }

        private object[] OnEndGetMostLikedAlbumsAndPics(IAsyncResult result)
        {
            MVTAlbum[] retVal = ((MVTWSSoap)(this)).EndGetMostLikedAlbumsAndPics(result);
            return new object[] { retVal };
        }

        private void OnGetMostLikedAlbumsAndPicsCompleted(object state)
        {
            if ((this.GetMostLikedAlbumsAndPicsCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMostLikedAlbumsAndPicsCompleted(this, new GetMostLikedAlbumsAndPicsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMostLikedAlbumsAndPicsAsync(int startIndex)
        {
            this.GetMostLikedAlbumsAndPicsAsync(startIndex, null);
        }

        public void GetMostLikedAlbumsAndPicsAsync(int startIndex, object userState)
        {
            if ((this.onBeginGetMostLikedAlbumsAndPicsDelegate == null))
            {
                this.onBeginGetMostLikedAlbumsAndPicsDelegate = new BeginOperationDelegate(this.OnBeginGetMostLikedAlbumsAndPics);
            }
            if ((this.onEndGetMostLikedAlbumsAndPicsDelegate == null))
            {
                this.onEndGetMostLikedAlbumsAndPicsDelegate = new EndOperationDelegate(this.OnEndGetMostLikedAlbumsAndPics);
            }
            if ((this.onGetMostLikedAlbumsAndPicsCompletedDelegate == null))
            {
                this.onGetMostLikedAlbumsAndPicsCompletedDelegate = new SendOrPostCallback(this.OnGetMostLikedAlbumsAndPicsCompleted);
            }
            base.InvokeAsync(this.onBeginGetMostLikedAlbumsAndPicsDelegate, new object[] { startIndex }, this.onEndGetMostLikedAlbumsAndPicsDelegate, this.onGetMostLikedAlbumsAndPicsCompletedDelegate, userState);
        }

        #endregion

        #region GetMostLikedAlbumsAndPicsByVersion

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetMostLikedAlbumsAndPicsByVersion(int startIndex, double appVersion, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMostLikedAlbumsAndPicsByVersion(startIndex, appVersion, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MVTAlbum[] MVTWSSoap.EndGetMostLikedAlbumsAndPicsByVersion(IAsyncResult result)
        {
            return base.Channel.EndGetMostLikedAlbumsAndPicsByVersion(result);
        }

        private IAsyncResult OnBeginGetMostLikedAlbumsAndPicsByVersion(object[] inValues, AsyncCallback callback, object asyncState)
        {
            int startIndex = ((int)(inValues[0]));
            double appVersion = ((double)(inValues[1]));
            return ((MVTWSSoap)(this)).BeginGetMostLikedAlbumsAndPicsByVersion(startIndex, appVersion, callback, asyncState);
        }

        private object[] OnEndGetMostLikedAlbumsAndPicsByVersion(IAsyncResult result)
        {
            MVTAlbum[] retVal = ((MVTWSSoap)(this)).EndGetMostLikedAlbumsAndPicsByVersion(result);
            return new object[] { retVal };
        }

        private void OnGetMostLikedAlbumsAndPicsByVersionCompleted(object state)
        {
            if ((this.GetMostLikedAlbumsAndPicsByVersionCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMostLikedAlbumsAndPicsByVersionCompleted(this, new GetMostLikedAlbumsAndPicsByVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMostLikedAlbumsAndPicsByVersionAsync(int startIndex, double appVersion)
        {
            this.GetMostLikedAlbumsAndPicsByVersionAsync(startIndex, appVersion, null);
        }

        public void GetMostLikedAlbumsAndPicsByVersionAsync(int startIndex, double appVersion, object userState)
        {
            if ((this.onBeginGetMostLikedAlbumsAndPicsByVersionDelegate == null))
            {
                this.onBeginGetMostLikedAlbumsAndPicsByVersionDelegate = new BeginOperationDelegate(this.OnBeginGetMostLikedAlbumsAndPicsByVersion);
            }
            if ((this.onEndGetMostLikedAlbumsAndPicsByVersionDelegate == null))
            {
                this.onEndGetMostLikedAlbumsAndPicsByVersionDelegate = new EndOperationDelegate(this.OnEndGetMostLikedAlbumsAndPicsByVersion);
            }
            if ((this.onGetMostLikedAlbumsAndPicsByVersionCompletedDelegate == null))
            {
                this.onGetMostLikedAlbumsAndPicsByVersionCompletedDelegate = new SendOrPostCallback(this.OnGetMostLikedAlbumsAndPicsByVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetMostLikedAlbumsAndPicsByVersionDelegate, new object[] { startIndex, appVersion }, this.onEndGetMostLikedAlbumsAndPicsByVersionDelegate, this.onGetMostLikedAlbumsAndPicsByVersionCompletedDelegate, userState);
        }

        #endregion

        #region GetPicsByAlbumId

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetPicsByAlbumId(long AlbumId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetPicsByAlbumId(AlbumId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MVTPic[] MVTWSSoap.EndGetPicsByAlbumId(IAsyncResult result)
        {
            return base.Channel.EndGetPicsByAlbumId(result);
        }

        private IAsyncResult OnBeginGetPicsByAlbumId(object[] inValues, AsyncCallback callback, object asyncState)
        {
            long AlbumId = ((long)(inValues[0]));
            return ((MVTWSSoap)(this)).BeginGetPicsByAlbumId(AlbumId, callback, asyncState);
        }

        private object[] OnEndGetPicsByAlbumId(IAsyncResult result)
        {
            MVTPic[] retVal = ((MVTWSSoap)(this)).EndGetPicsByAlbumId(result);
            return new object[] { retVal };
        }

        private void OnGetPicsByAlbumIdCompleted(object state)
        {
            if ((this.GetPicsByAlbumIdCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPicsByAlbumIdCompleted(this, new GetPicsByAlbumIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPicsByAlbumIdAsync(long AlbumId)
        {
            this.GetPicsByAlbumIdAsync(AlbumId, null);
        }

        public void GetPicsByAlbumIdAsync(long AlbumId, object userState)
        {
            if ((this.onBeginGetPicsByAlbumIdDelegate == null))
            {
                this.onBeginGetPicsByAlbumIdDelegate = new BeginOperationDelegate(this.OnBeginGetPicsByAlbumId);
            }
            if ((this.onEndGetPicsByAlbumIdDelegate == null))
            {
                this.onEndGetPicsByAlbumIdDelegate = new EndOperationDelegate(this.OnEndGetPicsByAlbumId);
            }
            if ((this.onGetPicsByAlbumIdCompletedDelegate == null))
            {
                this.onGetPicsByAlbumIdCompletedDelegate = new SendOrPostCallback(this.OnGetPicsByAlbumIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetPicsByAlbumIdDelegate, new object[] { AlbumId }, this.onEndGetPicsByAlbumIdDelegate, this.onGetPicsByAlbumIdCompletedDelegate, userState);
        }

        #endregion

        #region Like

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginLike(long albumId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginLike(albumId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        long MVTWSSoap.EndLike(IAsyncResult result)
        {
            return base.Channel.EndLike(result);
        }

        private IAsyncResult OnBeginLike(object[] inValues, AsyncCallback callback, object asyncState)
        {
            long albumId = ((long)(inValues[0]));
            return ((MVTWSSoap)(this)).BeginLike(albumId, callback, asyncState);
        }

        private object[] OnEndLike(IAsyncResult result)
        {
            long retVal = ((MVTWSSoap)(this)).EndLike(result);
            return new object[] { retVal };
        }

        private void OnLikeCompleted(object state)
        {
            if ((this.LikeCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LikeCompleted(this, new LikeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void LikeAsync(long albumId)
        {
            this.LikeAsync(albumId, null);
        }

        public void LikeAsync(long albumId, object userState)
        {
            if ((this.onBeginLikeDelegate == null))
            {
                this.onBeginLikeDelegate = new BeginOperationDelegate(this.OnBeginLike);
            }
            if ((this.onEndLikeDelegate == null))
            {
                this.onEndLikeDelegate = new EndOperationDelegate(this.OnEndLike);
            }
            if ((this.onLikeCompletedDelegate == null))
            {
                this.onLikeCompletedDelegate = new SendOrPostCallback(this.OnLikeCompleted);
            }
            base.InvokeAsync(this.onBeginLikeDelegate, new object[] { albumId }, this.onEndLikeDelegate, this.onLikeCompletedDelegate, userState);
        }

        #endregion

        #region ViewPic

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginViewPic(long picId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginViewPic(picId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        long MVTWSSoap.EndViewPic(IAsyncResult result)
        {
            return base.Channel.EndViewPic(result);
        }

        private IAsyncResult OnBeginViewPic(object[] inValues, AsyncCallback callback, object asyncState)
        {
            long picId = ((long)(inValues[0]));
            return ((MVTWSSoap)(this)).BeginViewPic(picId, callback, asyncState);
        }

        private object[] OnEndViewPic(IAsyncResult result)
        {
            long retVal = ((MVTWSSoap)(this)).EndViewPic(result);
            return new object[] { retVal };
        }

        private void OnViewPicCompleted(object state)
        {
            if ((this.ViewPicCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ViewPicCompleted(this, new ViewPicCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ViewPicAsync(long picId)
        {
            this.ViewPicAsync(picId, null);
        }

        public void ViewPicAsync(long picId, object userState)
        {
            if ((this.onBeginViewPicDelegate == null))
            {
                this.onBeginViewPicDelegate = new BeginOperationDelegate(this.OnBeginViewPic);
            }
            if ((this.onEndViewPicDelegate == null))
            {
                this.onEndViewPicDelegate = new EndOperationDelegate(this.OnEndViewPic);
            }
            if ((this.onViewPicCompletedDelegate == null))
            {
                this.onViewPicCompletedDelegate = new SendOrPostCallback(this.OnViewPicCompleted);
            }
            base.InvokeAsync(this.onBeginViewPicDelegate, new object[] { picId }, this.onEndViewPicDelegate, this.onViewPicCompletedDelegate, userState);
        }

        #endregion

        #region DownloadPic

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginDownloadPic(long picId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDownloadPic(picId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        long MVTWSSoap.EndDownloadPic(IAsyncResult result)
        {
            return base.Channel.EndDownloadPic(result);
        }

        private IAsyncResult OnBeginDownloadPic(object[] inValues, AsyncCallback callback, object asyncState)
        {
            long picId = ((long)(inValues[0]));
            return ((MVTWSSoap)(this)).BeginDownloadPic(picId, callback, asyncState);
        }

        private object[] OnEndDownloadPic(IAsyncResult result)
        {
            long retVal = ((MVTWSSoap)(this)).EndDownloadPic(result);
            return new object[] { retVal };
        }

        private void OnDownloadPicCompleted(object state)
        {
            if ((this.DownloadPicCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DownloadPicCompleted(this, new DownloadPicCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DownloadPicAsync(long picId)
        {
            this.DownloadPicAsync(picId, null);
        }

        public void DownloadPicAsync(long picId, object userState)
        {
            if ((this.onBeginDownloadPicDelegate == null))
            {
                this.onBeginDownloadPicDelegate = new BeginOperationDelegate(this.OnBeginDownloadPic);
            }
            if ((this.onEndDownloadPicDelegate == null))
            {
                this.onEndDownloadPicDelegate = new EndOperationDelegate(this.OnEndDownloadPic);
            }
            if ((this.onDownloadPicCompletedDelegate == null))
            {
                this.onDownloadPicCompletedDelegate = new SendOrPostCallback(this.OnDownloadPicCompleted);
            }
            base.InvokeAsync(this.onBeginDownloadPicDelegate, new object[] { picId }, this.onEndDownloadPicDelegate, this.onDownloadPicCompletedDelegate, userState);
        }

        #endregion

        #region SaveChanges

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginSaveChanges(AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveChanges(callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        bool MVTWSSoap.EndSaveChanges(IAsyncResult result)
        {
            return base.Channel.EndSaveChanges(result);
        }

        private IAsyncResult OnBeginSaveChanges(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((MVTWSSoap)(this)).BeginSaveChanges(callback, asyncState);
        }

        private object[] OnEndSaveChanges(IAsyncResult result)
        {
            bool retVal = ((MVTWSSoap)(this)).EndSaveChanges(result);
            return new object[] { retVal };
        }

        private void OnSaveChangesCompleted(object state)
        {
            if ((this.SaveChangesCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveChangesCompleted(this, new SaveChangesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveChangesAsync()
        {
            this.SaveChangesAsync(null);
        }

        public void SaveChangesAsync(object userState)
        {
            if ((this.onBeginSaveChangesDelegate == null))
            {
                this.onBeginSaveChangesDelegate = new BeginOperationDelegate(this.OnBeginSaveChanges);
            }
            if ((this.onEndSaveChangesDelegate == null))
            {
                this.onEndSaveChangesDelegate = new EndOperationDelegate(this.OnEndSaveChanges);
            }
            if ((this.onSaveChangesCompletedDelegate == null))
            {
                this.onSaveChangesCompletedDelegate = new SendOrPostCallback(this.OnSaveChangesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveChangesDelegate, null, this.onEndSaveChangesDelegate, this.onSaveChangesCompletedDelegate, userState);
        }

        #endregion

        #region AdClicked

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginAdClicked(MVTAdClickedData data, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAdClicked(data, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void MVTWSSoap.EndAdClicked(IAsyncResult result)
        {
            base.Channel.EndAdClicked(result);
        }

        private IAsyncResult OnBeginAdClicked(object[] inValues, AsyncCallback callback, object asyncState)
        {
            MVTAdClickedData data = ((MVTAdClickedData)(inValues[0]));
            return ((MVTWSSoap)(this)).BeginAdClicked(data, callback, asyncState);
        }

        private object[] OnEndAdClicked(IAsyncResult result)
        {
            ((MVTWSSoap)(this)).EndAdClicked(result);
            return null;
        }

        private void OnAdClickedCompleted(object state)
        {
            if ((this.AdClickedCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AdClickedCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AdClickedAsync(MVTAdClickedData data)
        {
            this.AdClickedAsync(data, null);
        }

        public void AdClickedAsync(MVTAdClickedData data, object userState)
        {
            if ((this.onBeginAdClickedDelegate == null))
            {
                this.onBeginAdClickedDelegate = new BeginOperationDelegate(this.OnBeginAdClicked);
            }
            if ((this.onEndAdClickedDelegate == null))
            {
                this.onEndAdClickedDelegate = new EndOperationDelegate(this.OnEndAdClicked);
            }
            if ((this.onAdClickedCompletedDelegate == null))
            {
                this.onAdClickedCompletedDelegate = new SendOrPostCallback(this.OnAdClickedCompleted);
            }
            base.InvokeAsync(this.onBeginAdClickedDelegate, new object[] { data }, this.onEndAdClickedDelegate, this.onAdClickedCompletedDelegate, userState);
        }

        #endregion

        #region GetAllCategories

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetAllCategories(AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllCategories(callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MVTCategory[] MVTWSSoap.EndGetAllCategories(IAsyncResult result)
        {
            return base.Channel.EndGetAllCategories(result);
        }

        private IAsyncResult OnBeginGetAllCategories(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((MVTWSSoap)(this)).BeginGetAllCategories(callback, asyncState);
        }

        private object[] OnEndGetAllCategories(IAsyncResult result)
        {
            MVTCategory[] retVal = ((MVTWSSoap)(this)).EndGetAllCategories(result);
            return new object[] { retVal };
        }

        private void OnGetAllCategoriesCompleted(object state)
        {
            if ((this.GetAllCategoriesCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllCategoriesCompleted(this, new GetAllCategoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAllCategoriesAsync()
        {
            this.GetAllCategoriesAsync(null);
        }

        public void GetAllCategoriesAsync(object userState)
        {
            if ((this.onBeginGetAllCategoriesDelegate == null))
            {
                this.onBeginGetAllCategoriesDelegate = new BeginOperationDelegate(this.OnBeginGetAllCategories);
            }
            if ((this.onEndGetAllCategoriesDelegate == null))
            {
                this.onEndGetAllCategoriesDelegate = new EndOperationDelegate(this.OnEndGetAllCategories);
            }
            if ((this.onGetAllCategoriesCompletedDelegate == null))
            {
                this.onGetAllCategoriesCompletedDelegate = new SendOrPostCallback(this.OnGetAllCategoriesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllCategoriesDelegate, null, this.onEndGetAllCategoriesDelegate, this.onGetAllCategoriesCompletedDelegate, userState);
        }

        #endregion

        #region GetAllCategoriesByVersion

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetAllCategoriesByVersion(double appVersion, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllCategoriesByVersion(appVersion, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MVTCategory[] MVTWSSoap.EndGetAllCategoriesByVersion(IAsyncResult result)
        {
            return base.Channel.EndGetAllCategoriesByVersion(result);
        }

        private IAsyncResult OnBeginGetAllCategoriesByVersion(object[] inValues, AsyncCallback callback, object asyncState)
        {
            double appVersion = ((double)(inValues[0]));
            return ((MVTWSSoap)(this)).BeginGetAllCategoriesByVersion(appVersion, callback, asyncState);
        }

        private object[] OnEndGetAllCategoriesByVersion(IAsyncResult result)
        {
            MVTCategory[] retVal = ((MVTWSSoap)(this)).EndGetAllCategoriesByVersion(result);
            return new object[] { retVal };
        }

        private void OnGetAllCategoriesByVersionCompleted(object state)
        {
            if ((this.GetAllCategoriesByVersionCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllCategoriesByVersionCompleted(this, new GetAllCategoriesByVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAllCategoriesByVersionAsync(double appVersion)
        {
            this.GetAllCategoriesByVersionAsync(appVersion, null);
        }

        public void GetAllCategoriesByVersionAsync(double appVersion, object userState)
        {
            if ((this.onBeginGetAllCategoriesByVersionDelegate == null))
            {
                this.onBeginGetAllCategoriesByVersionDelegate = new BeginOperationDelegate(this.OnBeginGetAllCategoriesByVersion);
            }
            if ((this.onEndGetAllCategoriesByVersionDelegate == null))
            {
                this.onEndGetAllCategoriesByVersionDelegate = new EndOperationDelegate(this.OnEndGetAllCategoriesByVersion);
            }
            if ((this.onGetAllCategoriesByVersionCompletedDelegate == null))
            {
                this.onGetAllCategoriesByVersionCompletedDelegate = new SendOrPostCallback(this.OnGetAllCategoriesByVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllCategoriesByVersionDelegate, new object[] { appVersion }, this.onEndGetAllCategoriesByVersionDelegate, this.onGetAllCategoriesByVersionCompletedDelegate, userState);
        }

        #endregion

        #region GetAlbumsByCategory

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetAlbumsByCategory(string c, int startIndex, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAlbumsByCategory(c, startIndex, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MVTAlbum[] MVTWSSoap.EndGetAlbumsByCategory(IAsyncResult result)
        {
            return base.Channel.EndGetAlbumsByCategory(result);
        }

        private IAsyncResult OnBeginGetAlbumsByCategory(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string c = ((string)(inValues[0]));
            int startIndex = ((int)(inValues[1]));
            return ((MVTWSSoap)(this)).BeginGetAlbumsByCategory(c, startIndex, callback, asyncState);
        }

        private object[] OnEndGetAlbumsByCategory(IAsyncResult result)
        {
            MVTAlbum[] retVal = ((MVTWSSoap)(this)).EndGetAlbumsByCategory(result);
            return new object[] { retVal };
        }

        private void OnGetAlbumsByCategoryCompleted(object state)
        {
            if ((this.GetAlbumsByCategoryCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAlbumsByCategoryCompleted(this, new GetAlbumsByCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAlbumsByCategoryAsync(string c, int startIndex)
        {
            this.GetAlbumsByCategoryAsync(c, startIndex, null);
        }

        public void GetAlbumsByCategoryAsync(string c, int startIndex, object userState)
        {
            if ((this.onBeginGetAlbumsByCategoryDelegate == null))
            {
                this.onBeginGetAlbumsByCategoryDelegate = new BeginOperationDelegate(this.OnBeginGetAlbumsByCategory);
            }
            if ((this.onEndGetAlbumsByCategoryDelegate == null))
            {
                this.onEndGetAlbumsByCategoryDelegate = new EndOperationDelegate(this.OnEndGetAlbumsByCategory);
            }
            if ((this.onGetAlbumsByCategoryCompletedDelegate == null))
            {
                this.onGetAlbumsByCategoryCompletedDelegate = new SendOrPostCallback(this.OnGetAlbumsByCategoryCompleted);
            }
            base.InvokeAsync(this.onBeginGetAlbumsByCategoryDelegate, new object[] { c, startIndex }, this.onEndGetAlbumsByCategoryDelegate, this.onGetAlbumsByCategoryCompletedDelegate, userState);
        }

        #endregion

        #region GetAlbumsByCategoryByVersion

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetAlbumsByCategoryByVersion(string c, int startIndex, double appVersion, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAlbumsByCategoryByVersion(c, startIndex, appVersion, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MVTAlbum[] MVTWSSoap.EndGetAlbumsByCategoryByVersion(IAsyncResult result)
        {
            return base.Channel.EndGetAlbumsByCategoryByVersion(result);
        }

        private IAsyncResult OnBeginGetAlbumsByCategoryByVersion(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string c = ((string)(inValues[0]));
            int startIndex = ((int)(inValues[1]));
            double appVersion = ((double)(inValues[2]));
            return ((MVTWSSoap)(this)).BeginGetAlbumsByCategoryByVersion(c, startIndex, appVersion, callback, asyncState);
        }

        private object[] OnEndGetAlbumsByCategoryByVersion(IAsyncResult result)
        {
            MVTAlbum[] retVal = ((MVTWSSoap)(this)).EndGetAlbumsByCategoryByVersion(result);
            return new object[] { retVal };
        }

        private void OnGetAlbumsByCategoryByVersionCompleted(object state)
        {
            if ((this.GetAlbumsByCategoryByVersionCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAlbumsByCategoryByVersionCompleted(this, new GetAlbumsByCategoryByVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAlbumsByCategoryByVersionAsync(string c, int startIndex, double appVersion)
        {
            this.GetAlbumsByCategoryByVersionAsync(c, startIndex, appVersion, null);
        }

        public void GetAlbumsByCategoryByVersionAsync(string c, int startIndex, double appVersion, object userState)
        {
            if ((this.onBeginGetAlbumsByCategoryByVersionDelegate == null))
            {
                this.onBeginGetAlbumsByCategoryByVersionDelegate = new BeginOperationDelegate(this.OnBeginGetAlbumsByCategoryByVersion);
            }
            if ((this.onEndGetAlbumsByCategoryByVersionDelegate == null))
            {
                this.onEndGetAlbumsByCategoryByVersionDelegate = new EndOperationDelegate(this.OnEndGetAlbumsByCategoryByVersion);
            }
            if ((this.onGetAlbumsByCategoryByVersionCompletedDelegate == null))
            {
                this.onGetAlbumsByCategoryByVersionCompletedDelegate = new SendOrPostCallback(this.OnGetAlbumsByCategoryByVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetAlbumsByCategoryByVersionDelegate, new object[] { c, startIndex, appVersion }, this.onEndGetAlbumsByCategoryByVersionDelegate, this.onGetAlbumsByCategoryByVersionCompletedDelegate, userState);
        }

        #endregion

        #region GetAlbumsByIds

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetAlbumsByIds(long[] ids, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAlbumsByIds(ids, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MVTAlbum[] MVTWSSoap.EndGetAlbumsByIds(IAsyncResult result)
        {
            return base.Channel.EndGetAlbumsByIds(result);
        }

        private IAsyncResult OnBeginGetAlbumsByIds(object[] inValues, AsyncCallback callback, object asyncState)
        {
            long[] ids = ((long[])(inValues[0]));
            return ((MVTWSSoap)(this)).BeginGetAlbumsByIds(ids, callback, asyncState);
        }

        private object[] OnEndGetAlbumsByIds(IAsyncResult result)
        {
            MVTAlbum[] retVal = ((MVTWSSoap)(this)).EndGetAlbumsByIds(result);
            return new object[] { retVal };
        }

        private void OnGetAlbumsByIdsCompleted(object state)
        {
            if ((this.GetAlbumsByIdsCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAlbumsByIdsCompleted(this, new GetAlbumsByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAlbumsByIdsAsync(long[] ids)
        {
            this.GetAlbumsByIdsAsync(ids, null);
        }

        public void GetAlbumsByIdsAsync(long[] ids, object userState)
        {
            if ((this.onBeginGetAlbumsByIdsDelegate == null))
            {
                this.onBeginGetAlbumsByIdsDelegate = new BeginOperationDelegate(this.OnBeginGetAlbumsByIds);
            }
            if ((this.onEndGetAlbumsByIdsDelegate == null))
            {
                this.onEndGetAlbumsByIdsDelegate = new EndOperationDelegate(this.OnEndGetAlbumsByIds);
            }
            if ((this.onGetAlbumsByIdsCompletedDelegate == null))
            {
                this.onGetAlbumsByIdsCompletedDelegate = new SendOrPostCallback(this.OnGetAlbumsByIdsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAlbumsByIdsDelegate, new object[] { ids }, this.onEndGetAlbumsByIdsDelegate, this.onGetAlbumsByIdsCompletedDelegate, userState);
        }

        #endregion

        #region LogOff

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginLogOff(Guid cid, DateTime coBeginTime, DateTime coEndTime, string data, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginLogOff(cid, coBeginTime, coEndTime, data, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void MVTWSSoap.EndLogOff(IAsyncResult result)
        {
            base.Channel.EndLogOff(result);
        }

        private IAsyncResult OnBeginLogOff(object[] inValues, AsyncCallback callback, object asyncState)
        {
            Guid cid = ((Guid)(inValues[0]));
            DateTime coBeginTime = ((DateTime)(inValues[1]));
            DateTime coEndTime = ((DateTime)(inValues[2]));
            string data = ((string)(inValues[3]));
            return ((MVTWSSoap)(this)).BeginLogOff(cid, coBeginTime, coEndTime, data, callback, asyncState);
        }

        private object[] OnEndLogOff(IAsyncResult result)
        {
            ((MVTWSSoap)(this)).EndLogOff(result);
            return null;
        }

        private void OnLogOffCompleted(object state)
        {
            if ((this.LogOffCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LogOffCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void LogOffAsync(Guid cid, DateTime coBeginTime, DateTime coEndTime, string data)
        {
            this.LogOffAsync(cid, coBeginTime, coEndTime, data, null);
        }

        public void LogOffAsync(Guid cid, DateTime coBeginTime, DateTime coEndTime, string data, object userState)
        {
            if ((this.onBeginLogOffDelegate == null))
            {
                this.onBeginLogOffDelegate = new BeginOperationDelegate(this.OnBeginLogOff);
            }
            if ((this.onEndLogOffDelegate == null))
            {
                this.onEndLogOffDelegate = new EndOperationDelegate(this.OnEndLogOff);
            }
            if ((this.onLogOffCompletedDelegate == null))
            {
                this.onLogOffCompletedDelegate = new SendOrPostCallback(this.OnLogOffCompleted);
            }
            base.InvokeAsync(this.onBeginLogOffDelegate, new object[] { cid, coBeginTime, coEndTime, data }, this.onEndLogOffDelegate, this.onLogOffCompletedDelegate, userState);
        }

        #endregion

        #region GetADSetting

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetADSetting(AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetADSetting(callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ADSetting MVTWSSoap.EndGetADSetting(IAsyncResult result)
        {
            return base.Channel.EndGetADSetting(result);
        }

        private IAsyncResult OnBeginGetADSetting(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((MVTWSSoap)(this)).BeginGetADSetting(callback, asyncState);
        }

        private object[] OnEndGetADSetting(IAsyncResult result)
        {
            ADSetting retVal = ((MVTWSSoap)(this)).EndGetADSetting(result);
            return new object[] { retVal };
        }

        private void OnGetADSettingCompleted(object state)
        {
            if ((this.GetADSettingCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetADSettingCompleted(this, new GetADSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetADSettingAsync()
        {
            this.GetADSettingAsync(null);
        }

        public void GetADSettingAsync(object userState)
        {
            if ((this.onBeginGetADSettingDelegate == null))
            {
                this.onBeginGetADSettingDelegate = new BeginOperationDelegate(this.OnBeginGetADSetting);
            }
            if ((this.onEndGetADSettingDelegate == null))
            {
                this.onEndGetADSettingDelegate = new EndOperationDelegate(this.OnEndGetADSetting);
            }
            if ((this.onGetADSettingCompletedDelegate == null))
            {
                this.onGetADSettingCompletedDelegate = new SendOrPostCallback(this.OnGetADSettingCompleted);
            }
            base.InvokeAsync(this.onBeginGetADSettingDelegate, null, this.onEndGetADSettingDelegate, this.onGetADSettingCompletedDelegate, userState);
        }

        #endregion

        #region GetADSettingByVersion

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetADSettingByVersion(double appVersion, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetADSettingByVersion(appVersion, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ADSetting MVTWSSoap.EndGetADSettingByVersion(IAsyncResult result)
        {
            return base.Channel.EndGetADSettingByVersion(result);
        }

        private IAsyncResult OnBeginGetADSettingByVersion(object[] inValues, AsyncCallback callback, object asyncState)
        {
            double appVersion = ((double)(inValues[0]));
            return ((MVTWSSoap)(this)).BeginGetADSettingByVersion(appVersion, callback, asyncState);
        }

        private object[] OnEndGetADSettingByVersion(IAsyncResult result)
        {
            ADSetting retVal = ((MVTWSSoap)(this)).EndGetADSettingByVersion(result);
            return new object[] { retVal };
        }

        private void OnGetADSettingByVersionCompleted(object state)
        {
            if ((this.GetADSettingByVersionCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetADSettingByVersionCompleted(this, new GetADSettingByVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetADSettingByVersionAsync(double appVersion)
        {
            this.GetADSettingByVersionAsync(appVersion, null);
        }

        public void GetADSettingByVersionAsync(double appVersion, object userState)
        {
            if ((this.onBeginGetADSettingByVersionDelegate == null))
            {
                this.onBeginGetADSettingByVersionDelegate = new BeginOperationDelegate(this.OnBeginGetADSettingByVersion);
            }
            if ((this.onEndGetADSettingByVersionDelegate == null))
            {
                this.onEndGetADSettingByVersionDelegate = new EndOperationDelegate(this.OnEndGetADSettingByVersion);
            }
            if ((this.onGetADSettingByVersionCompletedDelegate == null))
            {
                this.onGetADSettingByVersionCompletedDelegate = new SendOrPostCallback(this.OnGetADSettingByVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetADSettingByVersionDelegate, new object[] { appVersion }, this.onEndGetADSettingByVersionDelegate, this.onGetADSettingByVersionCompletedDelegate, userState);
        }

        #endregion

        #region GetRamdomRecommandPic

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetRamdomRecommandPic(AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRamdomRecommandPic(callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        string MVTWSSoap.EndGetRamdomRecommandPic(IAsyncResult result)
        {
            return base.Channel.EndGetRamdomRecommandPic(result);
        }

        private IAsyncResult OnBeginGetRamdomRecommandPic(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((MVTWSSoap)(this)).BeginGetRamdomRecommandPic(callback, asyncState);
        }

        private object[] OnEndGetRamdomRecommandPic(IAsyncResult result)
        {
            string retVal = ((MVTWSSoap)(this)).EndGetRamdomRecommandPic(result);
            return new object[] { retVal };
        }

        private void OnGetRamdomRecommandPicCompleted(object state)
        {
            if ((this.GetRamdomRecommandPicCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRamdomRecommandPicCompleted(this, new GetRamdomRecommandPicCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetRamdomRecommandPicAsync()
        {
            this.GetRamdomRecommandPicAsync(null);
        }

        public void GetRamdomRecommandPicAsync(object userState)
        {
            if ((this.onBeginGetRamdomRecommandPicDelegate == null))
            {
                this.onBeginGetRamdomRecommandPicDelegate = new BeginOperationDelegate(this.OnBeginGetRamdomRecommandPic);
            }
            if ((this.onEndGetRamdomRecommandPicDelegate == null))
            {
                this.onEndGetRamdomRecommandPicDelegate = new EndOperationDelegate(this.OnEndGetRamdomRecommandPic);
            }
            if ((this.onGetRamdomRecommandPicCompletedDelegate == null))
            {
                this.onGetRamdomRecommandPicCompletedDelegate = new SendOrPostCallback(this.OnGetRamdomRecommandPicCompleted);
            }
            base.InvokeAsync(this.onBeginGetRamdomRecommandPicDelegate, null, this.onEndGetRamdomRecommandPicDelegate, this.onGetRamdomRecommandPicCompletedDelegate, userState);
        }

        #endregion

        #region GetRamdomRecommandPicByVersion

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetRamdomRecommandPicByVersion(double appVersion, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRamdomRecommandPicByVersion(appVersion, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        string MVTWSSoap.EndGetRamdomRecommandPicByVersion(IAsyncResult result)
        {
            return base.Channel.EndGetRamdomRecommandPicByVersion(result);
        }

        private IAsyncResult OnBeginGetRamdomRecommandPicByVersion(object[] inValues, AsyncCallback callback, object asyncState)
        {
            double appVersion = ((double)(inValues[0]));
            return ((MVTWSSoap)(this)).BeginGetRamdomRecommandPicByVersion(appVersion, callback, asyncState);
        }

        private object[] OnEndGetRamdomRecommandPicByVersion(IAsyncResult result)
        {
            string retVal = ((MVTWSSoap)(this)).EndGetRamdomRecommandPicByVersion(result);
            return new object[] { retVal };
        }

        private void OnGetRamdomRecommandPicByVersionCompleted(object state)
        {
            if ((this.GetRamdomRecommandPicByVersionCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRamdomRecommandPicByVersionCompleted(this, new GetRamdomRecommandPicByVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetRamdomRecommandPicByVersionAsync(double appVersion)
        {
            this.GetRamdomRecommandPicByVersionAsync(appVersion, null);
        }

        public void GetRamdomRecommandPicByVersionAsync(double appVersion, object userState)
        {
            if ((this.onBeginGetRamdomRecommandPicByVersionDelegate == null))
            {
                this.onBeginGetRamdomRecommandPicByVersionDelegate = new BeginOperationDelegate(this.OnBeginGetRamdomRecommandPicByVersion);
            }
            if ((this.onEndGetRamdomRecommandPicByVersionDelegate == null))
            {
                this.onEndGetRamdomRecommandPicByVersionDelegate = new EndOperationDelegate(this.OnEndGetRamdomRecommandPicByVersion);
            }
            if ((this.onGetRamdomRecommandPicByVersionCompletedDelegate == null))
            {
                this.onGetRamdomRecommandPicByVersionCompletedDelegate = new SendOrPostCallback(this.OnGetRamdomRecommandPicByVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetRamdomRecommandPicByVersionDelegate, new object[] { appVersion }, this.onEndGetRamdomRecommandPicByVersionDelegate, this.onGetRamdomRecommandPicByVersionCompletedDelegate, userState);
        }

        #endregion

        #region GetNewestNumber

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetNewestNumber(AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetNewestNumber(callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        int MVTWSSoap.EndGetNewestNumber(IAsyncResult result)
        {
            return base.Channel.EndGetNewestNumber(result);
        }

        private IAsyncResult OnBeginGetNewestNumber(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((MVTWSSoap)(this)).BeginGetNewestNumber(callback, asyncState);
        }

        private object[] OnEndGetNewestNumber(IAsyncResult result)
        {
            int retVal = ((MVTWSSoap)(this)).EndGetNewestNumber(result);
            return new object[] { retVal };
        }

        private void OnGetNewestNumberCompleted(object state)
        {
            if ((this.GetNewestNumberCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetNewestNumberCompleted(this, new GetNewestNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetNewestNumberAsync()
        {
            this.GetNewestNumberAsync(null);
        }

        public void GetNewestNumberAsync(object userState)
        {
            if ((this.onBeginGetNewestNumberDelegate == null))
            {
                this.onBeginGetNewestNumberDelegate = new BeginOperationDelegate(this.OnBeginGetNewestNumber);
            }
            if ((this.onEndGetNewestNumberDelegate == null))
            {
                this.onEndGetNewestNumberDelegate = new EndOperationDelegate(this.OnEndGetNewestNumber);
            }
            if ((this.onGetNewestNumberCompletedDelegate == null))
            {
                this.onGetNewestNumberCompletedDelegate = new SendOrPostCallback(this.OnGetNewestNumberCompleted);
            }
            base.InvokeAsync(this.onBeginGetNewestNumberDelegate, null, this.onEndGetNewestNumberDelegate, this.onGetNewestNumberCompletedDelegate, userState);
        }

        #endregion

        #region SetZHADProvider

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginSetZHADProvider(ADProvider pro, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetZHADProvider(pro, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void MVTWSSoap.EndSetZHADProvider(IAsyncResult result)
        {
            base.Channel.EndSetZHADProvider(result);
        }

        private IAsyncResult OnBeginSetZHADProvider(object[] inValues, AsyncCallback callback, object asyncState)
        {
            ADProvider pro = ((ADProvider)(inValues[0]));
            return ((MVTWSSoap)(this)).BeginSetZHADProvider(pro, callback, asyncState);
        }

        private object[] OnEndSetZHADProvider(IAsyncResult result)
        {
            ((MVTWSSoap)(this)).EndSetZHADProvider(result);
            return null;
        }

        private void OnSetZHADProviderCompleted(object state)
        {
            if ((this.SetZHADProviderCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetZHADProviderCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SetZHADProviderAsync(ADProvider pro)
        {
            this.SetZHADProviderAsync(pro, null);
        }

        public void SetZHADProviderAsync(ADProvider pro, object userState)
        {
            if ((this.onBeginSetZHADProviderDelegate == null))
            {
                this.onBeginSetZHADProviderDelegate = new BeginOperationDelegate(this.OnBeginSetZHADProvider);
            }
            if ((this.onEndSetZHADProviderDelegate == null))
            {
                this.onEndSetZHADProviderDelegate = new EndOperationDelegate(this.OnEndSetZHADProvider);
            }
            if ((this.onSetZHADProviderCompletedDelegate == null))
            {
                this.onSetZHADProviderCompletedDelegate = new SendOrPostCallback(this.OnSetZHADProviderCompleted);
            }
            base.InvokeAsync(this.onBeginSetZHADProviderDelegate, new object[] { pro }, this.onEndSetZHADProviderDelegate, this.onSetZHADProviderCompletedDelegate, userState);
        }

        #endregion

        #region GetServiceUrl

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetServiceUrl(AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetServiceUrl(callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        string MVTWSSoap.EndGetServiceUrl(IAsyncResult result)
        {
            return base.Channel.EndGetServiceUrl(result);
        }

        private IAsyncResult OnBeginGetServiceUrl(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((MVTWSSoap)(this)).BeginGetServiceUrl(callback, asyncState);
        }

        private object[] OnEndGetServiceUrl(IAsyncResult result)
        {
            string retVal = ((MVTWSSoap)(this)).EndGetServiceUrl(result);
            return new object[] { retVal };
        }

        private void OnGetServiceUrlCompleted(object state)
        {
            if ((this.GetServiceUrlCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceUrlCompleted(this, new GetServiceUrlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetServiceUrlAsync()
        {
            this.GetServiceUrlAsync(null);
        }

        public void GetServiceUrlAsync(object userState)
        {
            if ((this.onBeginGetServiceUrlDelegate == null))
            {
                this.onBeginGetServiceUrlDelegate = new BeginOperationDelegate(this.OnBeginGetServiceUrl);
            }
            if ((this.onEndGetServiceUrlDelegate == null))
            {
                this.onEndGetServiceUrlDelegate = new EndOperationDelegate(this.OnEndGetServiceUrl);
            }
            if ((this.onGetServiceUrlCompletedDelegate == null))
            {
                this.onGetServiceUrlCompletedDelegate = new SendOrPostCallback(this.OnGetServiceUrlCompleted);
            }
            base.InvokeAsync(this.onBeginGetServiceUrlDelegate, null, this.onEndGetServiceUrlDelegate, this.onGetServiceUrlCompletedDelegate, userState);
        }

        #endregion

        #region GetCR

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginGetCR(AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCR(callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        int[] MVTWSSoap.EndGetCR(IAsyncResult result)
        {
            return base.Channel.EndGetCR(result);
        }

        private IAsyncResult OnBeginGetCR(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((MVTWSSoap)(this)).BeginGetCR(callback, asyncState);
        }

        private object[] OnEndGetCR(IAsyncResult result)
        {
            int[] retVal = ((MVTWSSoap)(this)).EndGetCR(result);
            return new object[] { retVal };
        }

        private void OnGetCRCompleted(object state)
        {
            if ((this.GetCRCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCRCompleted(this, new GetCRCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetCRAsync()
        {
            this.GetCRAsync(null);
        }

        public void GetCRAsync(object userState)
        {
            if ((this.onBeginGetCRDelegate == null))
            {
                this.onBeginGetCRDelegate = new BeginOperationDelegate(this.OnBeginGetCR);
            }
            if ((this.onEndGetCRDelegate == null))
            {
                this.onEndGetCRDelegate = new EndOperationDelegate(this.OnEndGetCR);
            }
            if ((this.onGetCRCompletedDelegate == null))
            {
                this.onGetCRCompletedDelegate = new SendOrPostCallback(this.OnGetCRCompleted);
            }
            base.InvokeAsync(this.onBeginGetCRDelegate, null, this.onEndGetCRDelegate, this.onGetCRCompletedDelegate, userState);
        }

        #endregion

        #region SetCR

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult MVTWSSoap.BeginSetCR(int[] rs, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetCR(rs, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        bool MVTWSSoap.EndSetCR(IAsyncResult result)
        {
            return base.Channel.EndSetCR(result);
        }

        private IAsyncResult OnBeginSetCR(object[] inValues, AsyncCallback callback, object asyncState)
        {
            int[] rs = ((int[])(inValues[0]));
            return ((MVTWSSoap)(this)).BeginSetCR(rs, callback, asyncState);
        }

        private object[] OnEndSetCR(IAsyncResult result)
        {
            bool retVal = ((MVTWSSoap)(this)).EndSetCR(result);
            return new object[] { retVal };
        }

        private void OnSetCRCompleted(object state)
        {
            if ((this.SetCRCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetCRCompleted(this, new SetCRCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SetCRAsync(int[] rs)
        {
            this.SetCRAsync(rs, null);
        }

        public void SetCRAsync(int[] rs, object userState)
        {
            if ((this.onBeginSetCRDelegate == null))
            {
                this.onBeginSetCRDelegate = new BeginOperationDelegate(this.OnBeginSetCR);
            }
            if ((this.onEndSetCRDelegate == null))
            {
                this.onEndSetCRDelegate = new EndOperationDelegate(this.OnEndSetCR);
            }
            if ((this.onSetCRCompletedDelegate == null))
            {
                this.onSetCRCompletedDelegate = new SendOrPostCallback(this.OnSetCRCompleted);
            }
            base.InvokeAsync(this.onBeginSetCRDelegate, new object[] { rs }, this.onEndSetCRDelegate, this.onSetCRCompletedDelegate, userState);
        }

        #endregion

        #region Open / Close

        private IAsyncResult OnBeginOpen(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        private object[] OnEndOpen(IAsyncResult result)
        {
            ((ICommunicationObject)(this)).EndOpen(result);
            return null;
        }

        private void OnOpenCompleted(object state)
        {
            if ((this.OpenCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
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
                this.onOpenCompletedDelegate = new SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        private IAsyncResult OnBeginClose(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        private object[] OnEndClose(IAsyncResult result)
        {
            ((ICommunicationObject)(this)).EndClose(result);
            return null;
        }

        private void OnCloseCompleted(object state)
        {
            if ((this.CloseCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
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
                this.onCloseCompletedDelegate = new SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        #endregion

        protected override MVTWSSoap CreateChannel()
        {
            return new MVTWSSoapClientChannel(this);
        }

        private class MVTWSSoapClientChannel : ClientBase<MVTWSSoap>.ChannelBase<MVTWSSoap>, MVTWSSoap
        {
            public MVTWSSoapClientChannel(ClientBase<MVTWSSoap> client) :
                base(client)
            {
            }

            public IAsyncResult BeginLogOn(Guid cId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = cId;
                IAsyncResult _result = base.BeginInvoke("LogOn", _args, callback, asyncState);
                return _result;
            }

            public MVTLogOnData EndLogOn(IAsyncResult result)
            {
                object[] _args = new object[0];
                MVTLogOnData _result = ((MVTLogOnData)(base.EndInvoke("LogOn", _args, result)));
                return _result;
            }

            public IAsyncResult BeginLogOnByVersion(Guid cId, double appVersion, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = cId;
                _args[1] = appVersion;
                IAsyncResult _result = base.BeginInvoke("LogOnByVersion", _args, callback, asyncState);
                return _result;
            }

            public MVTLogOnData EndLogOnByVersion(IAsyncResult result)
            {
                object[] _args = new object[0];
                MVTLogOnData _result = ((MVTLogOnData)(base.EndInvoke("LogOnByVersion", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetNewestAlbumsAndPics(int startIndex, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = startIndex;
                IAsyncResult _result = base.BeginInvoke("GetNewestAlbumsAndPics", _args, callback, asyncState);
                return _result;
            }

            public MVTAlbum[] EndGetNewestAlbumsAndPics(IAsyncResult result)
            {
                object[] _args = new object[0];
                MVTAlbum[] _result = ((MVTAlbum[])(base.EndInvoke("GetNewestAlbumsAndPics", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetNewestAlbumsAndPicsByVersion(int startIndex, double appVersion, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = startIndex;
                _args[1] = appVersion;
                IAsyncResult _result = base.BeginInvoke("GetNewestAlbumsAndPicsByVersion", _args, callback, asyncState);
                return _result;
            }

            public MVTAlbum[] EndGetNewestAlbumsAndPicsByVersion(IAsyncResult result)
            {
                object[] _args = new object[0];
                MVTAlbum[] _result = ((MVTAlbum[])(base.EndInvoke("GetNewestAlbumsAndPicsByVersion", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetRecommandAlbumsAndPics(AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                IAsyncResult _result = base.BeginInvoke("GetRecommandAlbumsAndPics", _args, callback, asyncState);
                return _result;
            }

            public MVTAlbum[] EndGetRecommandAlbumsAndPics(IAsyncResult result)
            {
                object[] _args = new object[0];
                MVTAlbum[] _result = ((MVTAlbum[])(base.EndInvoke("GetRecommandAlbumsAndPics", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetRecommandAlbumsAndPicsByVersion(double appVersion, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = appVersion;
                IAsyncResult _result = base.BeginInvoke("GetRecommandAlbumsAndPicsByVersion", _args, callback, asyncState);
                return _result;
            }

            public MVTAlbum[] EndGetRecommandAlbumsAndPicsByVersion(IAsyncResult result)
            {
                object[] _args = new object[0];
                MVTAlbum[] _result = ((MVTAlbum[])(base.EndInvoke("GetRecommandAlbumsAndPicsByVersion", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetMostViewedAlbumsAndPicsByVersion(int startIndex, double appVersion, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = startIndex;
                _args[1] = appVersion;
                IAsyncResult _result = base.BeginInvoke("GetMostViewedAlbumsAndPicsByVersion", _args, callback, asyncState);
                return _result;
            }

            public MVTAlbum[] EndGetMostViewedAlbumsAndPicsByVersion(IAsyncResult result)
            {
                object[] _args = new object[0];
                MVTAlbum[] _result = ((MVTAlbum[])(base.EndInvoke("GetMostViewedAlbumsAndPicsByVersion", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetMostViewedAlbumsAndPics(int startIndex, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = startIndex;
                IAsyncResult _result = base.BeginInvoke("GetMostViewedAlbumsAndPics", _args, callback, asyncState);
                return _result;
            }

            public MVTAlbum[] EndGetMostViewedAlbumsAndPics(IAsyncResult result)
            {
                object[] _args = new object[0];
                MVTAlbum[] _result = ((MVTAlbum[])(base.EndInvoke("GetMostViewedAlbumsAndPics", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetMostLikedAlbumsAndPics(int startIndex, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = startIndex;
                IAsyncResult _result = base.BeginInvoke("GetMostLikedAlbumsAndPics", _args, callback, asyncState);
                return _result;
            }

            public MVTAlbum[] EndGetMostLikedAlbumsAndPics(IAsyncResult result)
            {
                object[] _args = new object[0];
                MVTAlbum[] _result = ((MVTAlbum[])(base.EndInvoke("GetMostLikedAlbumsAndPics", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetMostLikedAlbumsAndPicsByVersion(int startIndex, double appVersion, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = startIndex;
                _args[1] = appVersion;
                IAsyncResult _result = base.BeginInvoke("GetMostLikedAlbumsAndPicsByVersion", _args, callback, asyncState);
                return _result;
            }

            public MVTAlbum[] EndGetMostLikedAlbumsAndPicsByVersion(IAsyncResult result)
            {
                object[] _args = new object[0];
                MVTAlbum[] _result = ((MVTAlbum[])(base.EndInvoke("GetMostLikedAlbumsAndPicsByVersion", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetPicsByAlbumId(long AlbumId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = AlbumId;
                IAsyncResult _result = base.BeginInvoke("GetPicsByAlbumId", _args, callback, asyncState);
                return _result;
            }

            public MVTPic[] EndGetPicsByAlbumId(IAsyncResult result)
            {
                object[] _args = new object[0];
                MVTPic[] _result = ((MVTPic[])(base.EndInvoke("GetPicsByAlbumId", _args, result)));
                return _result;
            }

            public IAsyncResult BeginLike(long albumId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = albumId;
                IAsyncResult _result = base.BeginInvoke("Like", _args, callback, asyncState);
                return _result;
            }

            public long EndLike(IAsyncResult result)
            {
                object[] _args = new object[0];
                long _result = ((long)(base.EndInvoke("Like", _args, result)));
                return _result;
            }

            public IAsyncResult BeginViewPic(long picId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = picId;
                IAsyncResult _result = base.BeginInvoke("ViewPic", _args, callback, asyncState);
                return _result;
            }

            public long EndViewPic(IAsyncResult result)
            {
                object[] _args = new object[0];
                long _result = ((long)(base.EndInvoke("ViewPic", _args, result)));
                return _result;
            }

            public IAsyncResult BeginDownloadPic(long picId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = picId;
                IAsyncResult _result = base.BeginInvoke("DownloadPic", _args, callback, asyncState);
                return _result;
            }

            public long EndDownloadPic(IAsyncResult result)
            {
                object[] _args = new object[0];
                long _result = ((long)(base.EndInvoke("DownloadPic", _args, result)));
                return _result;
            }

            public IAsyncResult BeginSaveChanges(AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                IAsyncResult _result = base.BeginInvoke("SaveChanges", _args, callback, asyncState);
                return _result;
            }

            public bool EndSaveChanges(IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SaveChanges", _args, result)));
                return _result;
            }

            public IAsyncResult BeginAdClicked(MVTAdClickedData data, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = data;
                IAsyncResult _result = base.BeginInvoke("AdClicked", _args, callback, asyncState);
                return _result;
            }

            public void EndAdClicked(IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("AdClicked", _args, result);
            }

            public IAsyncResult BeginGetAllCategories(AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                IAsyncResult _result = base.BeginInvoke("GetAllCategories", _args, callback, asyncState);
                return _result;
            }

            public MVTCategory[] EndGetAllCategories(IAsyncResult result)
            {
                object[] _args = new object[0];
                MVTCategory[] _result = ((MVTCategory[])(base.EndInvoke("GetAllCategories", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetAllCategoriesByVersion(double appVersion, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = appVersion;
                IAsyncResult _result = base.BeginInvoke("GetAllCategoriesByVersion", _args, callback, asyncState);
                return _result;
            }

            public MVTCategory[] EndGetAllCategoriesByVersion(IAsyncResult result)
            {
                object[] _args = new object[0];
                MVTCategory[] _result = ((MVTCategory[])(base.EndInvoke("GetAllCategoriesByVersion", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetAlbumsByCategory(string c, int startIndex, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = c;
                _args[1] = startIndex;
                IAsyncResult _result = base.BeginInvoke("GetAlbumsByCategory", _args, callback, asyncState);
                return _result;
            }

            public MVTAlbum[] EndGetAlbumsByCategory(IAsyncResult result)
            {
                object[] _args = new object[0];
                MVTAlbum[] _result = ((MVTAlbum[])(base.EndInvoke("GetAlbumsByCategory", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetAlbumsByCategoryByVersion(string c, int startIndex, double appVersion, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = c;
                _args[1] = startIndex;
                _args[2] = appVersion;
                IAsyncResult _result = base.BeginInvoke("GetAlbumsByCategoryByVersion", _args, callback, asyncState);
                return _result;
            }

            public MVTAlbum[] EndGetAlbumsByCategoryByVersion(IAsyncResult result)
            {
                object[] _args = new object[0];
                MVTAlbum[] _result = ((MVTAlbum[])(base.EndInvoke("GetAlbumsByCategoryByVersion", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetAlbumsByIds(long[] ids, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = ids;
                IAsyncResult _result = base.BeginInvoke("GetAlbumsByIds", _args, callback, asyncState);
                return _result;
            }

            public MVTAlbum[] EndGetAlbumsByIds(IAsyncResult result)
            {
                object[] _args = new object[0];
                MVTAlbum[] _result = ((MVTAlbum[])(base.EndInvoke("GetAlbumsByIds", _args, result)));
                return _result;
            }

            public IAsyncResult BeginLogOff(Guid cid, DateTime coBeginTime, DateTime coEndTime, string data, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = cid;
                _args[1] = coBeginTime;
                _args[2] = coEndTime;
                _args[3] = data;
                IAsyncResult _result = base.BeginInvoke("LogOff", _args, callback, asyncState);
                return _result;
            }

            public void EndLogOff(IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("LogOff", _args, result);
            }

            public IAsyncResult BeginGetADSetting(AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                IAsyncResult _result = base.BeginInvoke("GetADSetting", _args, callback, asyncState);
                return _result;
            }

            public ADSetting EndGetADSetting(IAsyncResult result)
            {
                object[] _args = new object[0];
                ADSetting _result = ((ADSetting)(base.EndInvoke("GetADSetting", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetADSettingByVersion(double appVersion, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = appVersion;
                IAsyncResult _result = base.BeginInvoke("GetADSettingByVersion", _args, callback, asyncState);
                return _result;
            }

            public ADSetting EndGetADSettingByVersion(IAsyncResult result)
            {
                object[] _args = new object[0];
                ADSetting _result = ((ADSetting)(base.EndInvoke("GetADSettingByVersion", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetRamdomRecommandPic(AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                IAsyncResult _result = base.BeginInvoke("GetRamdomRecommandPic", _args, callback, asyncState);
                return _result;
            }

            public string EndGetRamdomRecommandPic(IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRamdomRecommandPic", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetRamdomRecommandPicByVersion(double appVersion, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = appVersion;
                IAsyncResult _result = base.BeginInvoke("GetRamdomRecommandPicByVersion", _args, callback, asyncState);
                return _result;
            }

            public string EndGetRamdomRecommandPicByVersion(IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetRamdomRecommandPicByVersion", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetNewestNumber(AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                IAsyncResult _result = base.BeginInvoke("GetNewestNumber", _args, callback, asyncState);
                return _result;
            }

            public int EndGetNewestNumber(IAsyncResult result)
            {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetNewestNumber", _args, result)));
                return _result;
            }

            public IAsyncResult BeginSetZHADProvider(ADProvider pro, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = pro;
                IAsyncResult _result = base.BeginInvoke("SetZHADProvider", _args, callback, asyncState);
                return _result;
            }

            public void EndSetZHADProvider(IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SetZHADProvider", _args, result);
            }

            public IAsyncResult BeginGetServiceUrl(AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                IAsyncResult _result = base.BeginInvoke("GetServiceUrl", _args, callback, asyncState);
                return _result;
            }

            public string EndGetServiceUrl(IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetServiceUrl", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetCR(AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                IAsyncResult _result = base.BeginInvoke("GetCR", _args, callback, asyncState);
                return _result;
            }

            public int[] EndGetCR(IAsyncResult result)
            {
                object[] _args = new object[0];
                int[] _result = ((int[])(base.EndInvoke("GetCR", _args, result)));
                return _result;
            }

            public IAsyncResult BeginSetCR(int[] rs, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = rs;
                IAsyncResult _result = base.BeginInvoke("SetCR", _args, callback, asyncState);
                return _result;
            }

            public bool EndSetCR(IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SetCR", _args, result)));
                return _result;
            }
        }
    }
}
