namespace MeiNvTu.MVTWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MVTLogOnData : object, System.ComponentModel.INotifyPropertyChanged {
        private int adClickableAfterTheseSecondsField;
        
        private int mPAdClickableRateField;
        
        private int iVAdClickableRateField;
        
        private double adClickableAfterTheseDaysField;
        
        private double adClickableIntervalField;
        
        private string mSNAdIdField;
        
        private string smartIDField;
        
        private string serviceUrlField;
        
        private string nokiaAppIdField;
        
        private string nokiaAdSpaceIdField;
        
        private string nokiaSecretAccessKeyField;
        
        private string updateMsgField;
        
        private ClickMode clickModeField;
        
        private RecommandApp[] recommandAppsField;
        
        private System.Guid cIdField;
        
        private bool goldSystemEnabledField;
        
        private string cHImageRootField;
        
        private string eNImageRootField;
        
        private string appVersionField;
        
        private string welcomMSGField;
        
        private string dataField;
        
        private int newestNumberField;
        
        private double aPPVERSIONField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int AdClickableAfterTheseSeconds {
            get {
                return this.adClickableAfterTheseSecondsField;
            }
            set {
                this.adClickableAfterTheseSecondsField = value;
                this.RaisePropertyChanged("AdClickableAfterTheseSeconds");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int MPAdClickableRate {
            get {
                return this.mPAdClickableRateField;
            }
            set {
                this.mPAdClickableRateField = value;
                this.RaisePropertyChanged("MPAdClickableRate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int IVAdClickableRate {
            get {
                return this.iVAdClickableRateField;
            }
            set {
                this.iVAdClickableRateField = value;
                this.RaisePropertyChanged("IVAdClickableRate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double AdClickableAfterTheseDays {
            get {
                return this.adClickableAfterTheseDaysField;
            }
            set {
                this.adClickableAfterTheseDaysField = value;
                this.RaisePropertyChanged("AdClickableAfterTheseDays");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double AdClickableInterval {
            get {
                return this.adClickableIntervalField;
            }
            set {
                this.adClickableIntervalField = value;
                this.RaisePropertyChanged("AdClickableInterval");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string MSNAdId {
            get {
                return this.mSNAdIdField;
            }
            set {
                this.mSNAdIdField = value;
                this.RaisePropertyChanged("MSNAdId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string SmartID {
            get {
                return this.smartIDField;
            }
            set {
                this.smartIDField = value;
                this.RaisePropertyChanged("SmartID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ServiceUrl {
            get {
                return this.serviceUrlField;
            }
            set {
                this.serviceUrlField = value;
                this.RaisePropertyChanged("ServiceUrl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string NokiaAppId {
            get {
                return this.nokiaAppIdField;
            }
            set {
                this.nokiaAppIdField = value;
                this.RaisePropertyChanged("NokiaAppId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string NokiaAdSpaceId {
            get {
                return this.nokiaAdSpaceIdField;
            }
            set {
                this.nokiaAdSpaceIdField = value;
                this.RaisePropertyChanged("NokiaAdSpaceId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string NokiaSecretAccessKey {
            get {
                return this.nokiaSecretAccessKeyField;
            }
            set {
                this.nokiaSecretAccessKeyField = value;
                this.RaisePropertyChanged("NokiaSecretAccessKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string UpdateMsg {
            get {
                return this.updateMsgField;
            }
            set {
                this.updateMsgField = value;
                this.RaisePropertyChanged("UpdateMsg");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ClickMode ClickMode {
            get {
                return this.clickModeField;
            }
            set {
                this.clickModeField = value;
                this.RaisePropertyChanged("ClickMode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        public RecommandApp[] RecommandApps {
            get {
                return this.recommandAppsField;
            }
            set {
                this.recommandAppsField = value;
                this.RaisePropertyChanged("RecommandApps");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public System.Guid CId {
            get {
                return this.cIdField;
            }
            set {
                this.cIdField = value;
                this.RaisePropertyChanged("CId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool GoldSystemEnabled {
            get {
                return this.goldSystemEnabledField;
            }
            set {
                this.goldSystemEnabledField = value;
                this.RaisePropertyChanged("GoldSystemEnabled");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string CHImageRoot {
            get {
                return this.cHImageRootField;
            }
            set {
                this.cHImageRootField = value;
                this.RaisePropertyChanged("CHImageRoot");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string ENImageRoot {
            get {
                return this.eNImageRootField;
            }
            set {
                this.eNImageRootField = value;
                this.RaisePropertyChanged("ENImageRoot");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string AppVersion {
            get {
                return this.appVersionField;
            }
            set {
                this.appVersionField = value;
                this.RaisePropertyChanged("AppVersion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string WelcomMSG {
            get {
                return this.welcomMSGField;
            }
            set {
                this.welcomMSGField = value;
                this.RaisePropertyChanged("WelcomMSG");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("Data");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public int NewestNumber {
            get {
                return this.newestNumberField;
            }
            set {
                this.newestNumberField = value;
                this.RaisePropertyChanged("NewestNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public double APPVERSION {
            get {
                return this.aPPVERSIONField;
            }
            set {
                this.aPPVERSIONField = value;
                this.RaisePropertyChanged("APPVERSION");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RecommandApp : object, System.ComponentModel.INotifyPropertyChanged {
        private string appNameField;
        
        private string imageUrlField;
        
        private string desField;
        
        private string appIdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AppName {
            get {
                return this.appNameField;
            }
            set {
                this.appNameField = value;
                this.RaisePropertyChanged("AppName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ImageUrl {
            get {
                return this.imageUrlField;
            }
            set {
                this.imageUrlField = value;
                this.RaisePropertyChanged("ImageUrl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Des {
            get {
                return this.desField;
            }
            set {
                this.desField = value;
                this.RaisePropertyChanged("Des");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string AppId {
            get {
                return this.appIdField;
            }
            set {
                this.appIdField = value;
                this.RaisePropertyChanged("AppId");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MVTSelfAD : object, System.ComponentModel.INotifyPropertyChanged {
        private string imageUrlENField;
        
        private string naviUrlENField;
        
        private string imageUrlCHField;
        
        private string naviUrlCHField;
        
        private MVTURLMode modeField;
        
        private string dataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ImageUrlEN {
            get {
                return this.imageUrlENField;
            }
            set {
                this.imageUrlENField = value;
                this.RaisePropertyChanged("ImageUrlEN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string NaviUrlEN {
            get {
                return this.naviUrlENField;
            }
            set {
                this.naviUrlENField = value;
                this.RaisePropertyChanged("NaviUrlEN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ImageUrlCH {
            get {
                return this.imageUrlCHField;
            }
            set {
                this.imageUrlCHField = value;
                this.RaisePropertyChanged("ImageUrlCH");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string NaviUrlCH {
            get {
                return this.naviUrlCHField;
            }
            set {
                this.naviUrlCHField = value;
                this.RaisePropertyChanged("NaviUrlCH");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public MVTURLMode Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
                this.RaisePropertyChanged("Mode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("Data");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ADSetting : object, System.ComponentModel.INotifyPropertyChanged {
        private ADDisplayMode disPlayModeField;
        
        private ADProvider[] zHADProvidersField;
        
        private int[] zHPercentsField;
        
        private ADProvider[] eNADProvidersField;
        
        private int[] eNPercentsField;
        
        private MVTSelfAD selfADField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ADDisplayMode DisPlayMode {
            get {
                return this.disPlayModeField;
            }
            set {
                this.disPlayModeField = value;
                this.RaisePropertyChanged("DisPlayMode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public ADProvider[] ZHADProviders {
            get {
                return this.zHADProvidersField;
            }
            set {
                this.zHADProvidersField = value;
                this.RaisePropertyChanged("ZHADProviders");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public int[] ZHPercents {
            get {
                return this.zHPercentsField;
            }
            set {
                this.zHPercentsField = value;
                this.RaisePropertyChanged("ZHPercents");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public ADProvider[] ENADProviders {
            get {
                return this.eNADProvidersField;
            }
            set {
                this.eNADProvidersField = value;
                this.RaisePropertyChanged("ENADProviders");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public int[] ENPercents {
            get {
                return this.eNPercentsField;
            }
            set {
                this.eNPercentsField = value;
                this.RaisePropertyChanged("ENPercents");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MVTSelfAD SelfAD {
            get {
                return this.selfADField;
            }
            set {
                this.selfADField = value;
                this.RaisePropertyChanged("SelfAD");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MVTCategory : object, System.ComponentModel.INotifyPropertyChanged {
        private string cNameField;
        
        private string imageUrlField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CName {
            get {
                return this.cNameField;
            }
            set {
                this.cNameField = value;
                this.RaisePropertyChanged("CName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ImageUrl {
            get {
                return this.imageUrlField;
            }
            set {
                this.imageUrlField = value;
                this.RaisePropertyChanged("ImageUrl");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MVTAlbum : object, System.ComponentModel.INotifyPropertyChanged {
        private long idField;
        
        private string titleField;
        
        private string desField;
        
        private long coverPicIdField;
        
        private int picsCountField;
        
        private long viewedField;
        
        private long likedField;
        
        private string categoryField;
        
        private System.DateTime createTimeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Des {
            get {
                return this.desField;
            }
            set {
                this.desField = value;
                this.RaisePropertyChanged("Des");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long CoverPicId {
            get {
                return this.coverPicIdField;
            }
            set {
                this.coverPicIdField = value;
                this.RaisePropertyChanged("CoverPicId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int PicsCount {
            get {
                return this.picsCountField;
            }
            set {
                this.picsCountField = value;
                this.RaisePropertyChanged("PicsCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public long Viewed {
            get {
                return this.viewedField;
            }
            set {
                this.viewedField = value;
                this.RaisePropertyChanged("Viewed");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public long Liked {
            get {
                return this.likedField;
            }
            set {
                this.likedField = value;
                this.RaisePropertyChanged("Liked");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("Category");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime CreateTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
                this.RaisePropertyChanged("CreateTime");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MVTPic : object, System.ComponentModel.INotifyPropertyChanged {
        private long idField;
        
        private long mVTAlbumIdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long MVTAlbumId {
            get {
                return this.mVTAlbumIdField;
            }
            set {
                this.mVTAlbumIdField = value;
                this.RaisePropertyChanged("MVTAlbumId");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class StructuralObject : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EntityKeyMember : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MVTAdClickedData : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
