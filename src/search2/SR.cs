using System.Runtime.Serialization;
using System;
using System.ComponentModel;
namespace RankSystem.search2
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SearchResult", Namespace = "http://schemas.datacontract.org/2004/07/HtmlService.SearchEngine")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SearchResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AreaField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AvailableField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DifficultyIndexField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EcCountField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HtmlContentField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IndexField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsEditField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KeyWordField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LimitField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LinkUrlField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PriceField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RankField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] RecommendWordsField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RecordCountField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SearchEngineField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShotAddressField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShotTimeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Top100CountField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Top30CountField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Top50CountField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TopCountField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TopWeight100CountField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TopWeight30CountField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TopWeight50CountField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TopWeightCountField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Area
        {
            get
            {
                return this.AreaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AreaField, value) != true))
                {
                    this.AreaField = value;
                    this.RaisePropertyChanged("Area");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Available
        {
            get
            {
                return this.AvailableField;
            }
            set
            {
                if ((this.AvailableField.Equals(value) != true))
                {
                    this.AvailableField = value;
                    this.RaisePropertyChanged("Available");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DifficultyIndex
        {
            get
            {
                return this.DifficultyIndexField;
            }
            set
            {
                if ((this.DifficultyIndexField.Equals(value) != true))
                {
                    this.DifficultyIndexField = value;
                    this.RaisePropertyChanged("DifficultyIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EcCount
        {
            get
            {
                return this.EcCountField;
            }
            set
            {
                if ((this.EcCountField.Equals(value) != true))
                {
                    this.EcCountField = value;
                    this.RaisePropertyChanged("EcCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HtmlContent
        {
            get
            {
                return this.HtmlContentField;
            }
            set
            {
                if ((object.ReferenceEquals(this.HtmlContentField, value) != true))
                {
                    this.HtmlContentField = value;
                    this.RaisePropertyChanged("HtmlContent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Index
        {
            get
            {
                return this.IndexField;
            }
            set
            {
                if ((this.IndexField.Equals(value) != true))
                {
                    this.IndexField = value;
                    this.RaisePropertyChanged("Index");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEdit
        {
            get
            {
                return this.IsEditField;
            }
            set
            {
                if ((this.IsEditField.Equals(value) != true))
                {
                    this.IsEditField = value;
                    this.RaisePropertyChanged("IsEdit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KeyWord
        {
            get
            {
                return this.KeyWordField;
            }
            set
            {
                if ((object.ReferenceEquals(this.KeyWordField, value) != true))
                {
                    this.KeyWordField = value;
                    this.RaisePropertyChanged("KeyWord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Limit
        {
            get
            {
                return this.LimitField;
            }
            set
            {
                if ((this.LimitField.Equals(value) != true))
                {
                    this.LimitField = value;
                    this.RaisePropertyChanged("Limit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LinkUrl
        {
            get
            {
                return this.LinkUrlField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LinkUrlField, value) != true))
                {
                    this.LinkUrlField = value;
                    this.RaisePropertyChanged("LinkUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return this.MessageField;
            }
            set
            {
                if ((object.ReferenceEquals(this.MessageField, value) != true))
                {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Price
        {
            get
            {
                return this.PriceField;
            }
            set
            {
                if ((this.PriceField.Equals(value) != true))
                {
                    this.PriceField = value;
                    this.RaisePropertyChanged("Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Rank
        {
            get
            {
                return this.RankField;
            }
            set
            {
                if ((this.RankField.Equals(value) != true))
                {
                    this.RankField = value;
                    this.RaisePropertyChanged("Rank");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] RecommendWords
        {
            get
            {
                return this.RecommendWordsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.RecommendWordsField, value) != true))
                {
                    this.RecommendWordsField = value;
                    this.RaisePropertyChanged("RecommendWords");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordCount
        {
            get
            {
                return this.RecordCountField;
            }
            set
            {
                if ((this.RecordCountField.Equals(value) != true))
                {
                    this.RecordCountField = value;
                    this.RaisePropertyChanged("RecordCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SearchEngine
        {
            get
            {
                return this.SearchEngineField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SearchEngineField, value) != true))
                {
                    this.SearchEngineField = value;
                    this.RaisePropertyChanged("SearchEngine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShotAddress
        {
            get
            {
                return this.ShotAddressField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ShotAddressField, value) != true))
                {
                    this.ShotAddressField = value;
                    this.RaisePropertyChanged("ShotAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShotTime
        {
            get
            {
                return this.ShotTimeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ShotTimeField, value) != true))
                {
                    this.ShotTimeField = value;
                    this.RaisePropertyChanged("ShotTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status
        {
            get
            {
                return this.StatusField;
            }
            set
            {
                if ((object.ReferenceEquals(this.StatusField, value) != true))
                {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title
        {
            get
            {
                return this.TitleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TitleField, value) != true))
                {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Top100Count
        {
            get
            {
                return this.Top100CountField;
            }
            set
            {
                if ((this.Top100CountField.Equals(value) != true))
                {
                    this.Top100CountField = value;
                    this.RaisePropertyChanged("Top100Count");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Top30Count
        {
            get
            {
                return this.Top30CountField;
            }
            set
            {
                if ((this.Top30CountField.Equals(value) != true))
                {
                    this.Top30CountField = value;
                    this.RaisePropertyChanged("Top30Count");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Top50Count
        {
            get
            {
                return this.Top50CountField;
            }
            set
            {
                if ((this.Top50CountField.Equals(value) != true))
                {
                    this.Top50CountField = value;
                    this.RaisePropertyChanged("Top50Count");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TopCount
        {
            get
            {
                return this.TopCountField;
            }
            set
            {
                if ((this.TopCountField.Equals(value) != true))
                {
                    this.TopCountField = value;
                    this.RaisePropertyChanged("TopCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TopWeight100Count
        {
            get
            {
                return this.TopWeight100CountField;
            }
            set
            {
                if ((this.TopWeight100CountField.Equals(value) != true))
                {
                    this.TopWeight100CountField = value;
                    this.RaisePropertyChanged("TopWeight100Count");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TopWeight30Count
        {
            get
            {
                return this.TopWeight30CountField;
            }
            set
            {
                if ((this.TopWeight30CountField.Equals(value) != true))
                {
                    this.TopWeight30CountField = value;
                    this.RaisePropertyChanged("TopWeight30Count");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TopWeight50Count
        {
            get
            {
                return this.TopWeight50CountField;
            }
            set
            {
                if ((this.TopWeight50CountField.Equals(value) != true))
                {
                    this.TopWeight50CountField = value;
                    this.RaisePropertyChanged("TopWeight50Count");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TopWeightCount
        {
            get
            {
                return this.TopWeightCountField;
            }
            set
            {
                if ((this.TopWeightCountField.Equals(value) != true))
                {
                    this.TopWeightCountField = value;
                    this.RaisePropertyChanged("TopWeightCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Type
        {
            get
            {
                return this.TypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TypeField, value) != true))
                {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler =
                        this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler2;
                
                do
                {
                    PropertyChangedHandler2 = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(PropertyChangedHandler2, value);
                    PropertyChangedHandler =
                            System.Threading.Interlocked.CompareExchange(
                            ref this.PropertyChangedField, PropertyChangedHandler3, PropertyChangedHandler2);
                }
                while ((PropertyChangedHandler != PropertyChangedHandler2));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler =
                        this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler2;
                
                do
                {
                    PropertyChangedHandler2 = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(PropertyChangedHandler2, value);
                    PropertyChangedHandler =
                            System.Threading.Interlocked.CompareExchange(
                            ref this.PropertyChangedField, PropertyChangedHandler3, PropertyChangedHandler2);
                }
                while ((PropertyChangedHandler != PropertyChangedHandler2));
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteResult", Namespace="http://schemas.datacontract.org/2004/07/HtmlService.SearchEngine")]
    public class SiteResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DomainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EngineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDomainInFirstField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteTimeField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Domain {
            get {
                return this.DomainField;
            }
            set {
                if ((object.ReferenceEquals(this.DomainField, value) != true)) {
                    this.DomainField = value;
                    this.RaisePropertyChanged("Domain");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Engine {
            get {
                return this.EngineField;
            }
            set {
                if ((object.ReferenceEquals(this.EngineField, value) != true)) {
                    this.EngineField = value;
                    this.RaisePropertyChanged("Engine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDomainInFirst {
            get {
                return this.IsDomainInFirstField;
            }
            set {
                if ((this.IsDomainInFirstField.Equals(value) != true)) {
                    this.IsDomainInFirstField = value;
                    this.RaisePropertyChanged("IsDomainInFirst");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteNum {
            get {
                return this.SiteNumField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteNumField, value) != true)) {
                    this.SiteNumField = value;
                    this.RaisePropertyChanged("SiteNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteTime {
            get {
                return this.SiteTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteTimeField, value) != true)) {
                    this.SiteTimeField = value;
                    this.RaisePropertyChanged("SiteTime");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler2;
                do {
                    PropertyChangedHandler2 = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(PropertyChangedHandler2, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedHandler3, PropertyChangedHandler2);
                }
                while ((PropertyChangedHandler != PropertyChangedHandler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler2;
                do {
                    PropertyChangedHandler2 = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(PropertyChangedHandler2, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedHandler3, PropertyChangedHandler2);
                }
                while ((PropertyChangedHandler != PropertyChangedHandler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IndexResult", Namespace="http://schemas.datacontract.org/2004/07/HtmlService.SearchEngine")]
    public class IndexResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string month_chain_ratioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int month_indexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string month_year_ratioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string week_chain_ratioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int week_indexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string week_year_ratioField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string month_chain_ratio {
            get {
                return this.month_chain_ratioField;
            }
            set {
                if ((object.ReferenceEquals(this.month_chain_ratioField, value) != true)) {
                    this.month_chain_ratioField = value;
                    this.RaisePropertyChanged("month_chain_ratio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int month_index {
            get {
                return this.month_indexField;
            }
            set {
                if ((this.month_indexField.Equals(value) != true)) {
                    this.month_indexField = value;
                    this.RaisePropertyChanged("month_index");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string month_year_ratio {
            get {
                return this.month_year_ratioField;
            }
            set {
                if ((object.ReferenceEquals(this.month_year_ratioField, value) != true)) {
                    this.month_year_ratioField = value;
                    this.RaisePropertyChanged("month_year_ratio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string week_chain_ratio {
            get {
                return this.week_chain_ratioField;
            }
            set {
                if ((object.ReferenceEquals(this.week_chain_ratioField, value) != true)) {
                    this.week_chain_ratioField = value;
                    this.RaisePropertyChanged("week_chain_ratio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int week_index {
            get {
                return this.week_indexField;
            }
            set {
                if ((this.week_indexField.Equals(value) != true)) {
                    this.week_indexField = value;
                    this.RaisePropertyChanged("week_index");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string week_year_ratio {
            get {
                return this.week_year_ratioField;
            }
            set {
                if ((object.ReferenceEquals(this.week_year_ratioField, value) != true)) {
                    this.week_year_ratioField = value;
                    this.RaisePropertyChanged("week_year_ratio");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler2;
                do {
                    PropertyChangedHandler2 = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(PropertyChangedHandler2, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedHandler3, PropertyChangedHandler2);
                }
                while ((PropertyChangedHandler != PropertyChangedHandler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler2;
                do {
                    PropertyChangedHandler2 = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(PropertyChangedHandler2, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedHandler3, PropertyChangedHandler2);
                }
                while ((PropertyChangedHandler != PropertyChangedHandler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
