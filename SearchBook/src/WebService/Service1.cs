using System;
using System.Windows;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Threading;
using System.CodeDom.Compiler;
using SearchBook.WebService;
using System.ServiceModel.Channels;

namespace SearchBook.WebService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [DataContract(Name = "Book", Namespace = "http://tempuri.org/")]
    [KnownType(typeof(BookCase))]
    [KnownType(typeof(ObservableCollection<WebPage>))]
    [KnownType(typeof(ObservableCollection<Blog>))]
    [KnownType(typeof(ObservableCollection<BookCase>))]
    [KnownType(typeof(WebPage))]
    [KnownType(typeof(ObservableCollection<Book>))]
    [KnownType(typeof(Blog))]
    public class Book : INotifyPropertyChanged
    {
        private string titleField;
        private string imageField;
        private object image_bitmapField;
        private string linkField;
        private string descriptionField;
        private string priceField;
        private string discountField;
        private string authorField;
        private string pubdateField;
        private string publisherField;

        [DataMember(EmitDefaultValue = false)]
        public string title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.titleField, value) != true))
                {
                    this.titleField = value;
                    this.RaisePropertyChanged("title");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string image
        {
            get
            {
                return this.imageField;
            }
            set
            {
                if ((object.ReferenceEquals(this.imageField, value) != true))
                {
                    this.imageField = value;
                    this.RaisePropertyChanged("image");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public object image_bitmap
        {
            get
            {
                return this.image_bitmapField;
            }
            set
            {
                if ((object.ReferenceEquals(this.image_bitmapField, value) != true))
                {
                    this.image_bitmapField = value;
                    this.RaisePropertyChanged("image_bitmap");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string link
        {
            get
            {
                return this.linkField;
            }
            set
            {
                if ((object.ReferenceEquals(this.linkField, value) != true))
                {
                    this.linkField = value;
                    this.RaisePropertyChanged("link");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.descriptionField, value) != true))
                {
                    this.descriptionField = value;
                    this.RaisePropertyChanged("description");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                if ((object.ReferenceEquals(this.priceField, value) != true))
                {
                    this.priceField = value;
                    this.RaisePropertyChanged("price");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 6)]
        public string discount
        {
            get
            {
                return this.discountField;
            }
            set
            {
                if ((object.ReferenceEquals(this.discountField, value) != true))
                {
                    this.discountField = value;
                    this.RaisePropertyChanged("discount");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 7)]
        public string author
        {
            get
            {
                return this.authorField;
            }
            set
            {
                if ((object.ReferenceEquals(this.authorField, value) != true))
                {
                    this.authorField = value;
                    this.RaisePropertyChanged("author");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 8)]
        public string pubdate
        {
            get
            {
                return this.pubdateField;
            }
            set
            {
                if ((object.ReferenceEquals(this.pubdateField, value) != true))
                {
                    this.pubdateField = value;
                    this.RaisePropertyChanged("pubdate");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 9)]
        public string publisher
        {
            get
            {
                return this.publisherField;
            }
            set
            {
                if ((object.ReferenceEquals(this.publisherField, value) != true))
                {
                    this.publisherField = value;
                    this.RaisePropertyChanged("publisher");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name = "Blog", Namespace = "http://tempuri.org/")]
    public class Blog : INotifyPropertyChanged
    {
        private string titleField;
        private string linkField;
        private string descriptionField;

        [DataMember(EmitDefaultValue = false)]
        public string title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.titleField, value) != true))
                {
                    this.titleField = value;
                    this.RaisePropertyChanged("title");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string link
        {
            get
            {
                return this.linkField;
            }
            set
            {
                if ((object.ReferenceEquals(this.linkField, value) != true))
                {
                    this.linkField = value;
                    this.RaisePropertyChanged("link");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.descriptionField, value) != true))
                {
                    this.descriptionField = value;
                    this.RaisePropertyChanged("description");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DataContract(Name = "WebPage", Namespace = "http://tempuri.org/")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WebPage : INotifyPropertyChanged
    {
        private string titleField;
        private string linkField;
        private string descriptionField;

        [DataMember(EmitDefaultValue = false)]
        public string title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.titleField, value) != true))
                {
                    this.titleField = value;
                    this.RaisePropertyChanged("title");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string link
        {
            get
            {
                return this.linkField;
            }
            set
            {
                if ((object.ReferenceEquals(this.linkField, value) != true))
                {
                    this.linkField = value;
                    this.RaisePropertyChanged("link");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.descriptionField, value) != true))
                {
                    this.descriptionField = value;
                    this.RaisePropertyChanged("description");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DataContract(Name = "BookCase", Namespace = "http://tempuri.org/")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BookCase : INotifyPropertyChanged
    {
        private string noField;
        private string titleField;
        private string priceField;
        private string authorField;
        private string contentsField;
        private string imageField;

        [DataMember(EmitDefaultValue = false)]
        public string no
        {
            get
            {
                return this.noField;
            }
            set
            {
                if ((object.ReferenceEquals(this.noField, value) != true))
                {
                    this.noField = value;
                    this.RaisePropertyChanged("no");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.titleField, value) != true))
                {
                    this.titleField = value;
                    this.RaisePropertyChanged("title");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                if ((object.ReferenceEquals(this.priceField, value) != true))
                {
                    this.priceField = value;
                    this.RaisePropertyChanged("price");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string author
        {
            get
            {
                return this.authorField;
            }
            set
            {
                if ((object.ReferenceEquals(this.authorField, value) != true))
                {
                    this.authorField = value;
                    this.RaisePropertyChanged("author");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string contents
        {
            get
            {
                return this.contentsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.contentsField, value) != true))
                {
                    this.contentsField = value;
                    this.RaisePropertyChanged("contents");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string image
        {
            get
            {
                return this.imageField;
            }
            set
            {
                if ((object.ReferenceEquals(this.imageField, value) != true))
                {
                    this.imageField = value;
                    this.RaisePropertyChanged("image");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "WebService.Service1Soap")]
    [ServiceKnownType(typeof(WebPage))]
    [ServiceKnownType(typeof(Blog))]
    [ServiceKnownType(typeof(Book))]
    [ServiceKnownType(typeof(BookCase))]
    [ServiceKnownType(typeof(ObservableCollection<WebPage>))]
    [ServiceKnownType(typeof(ObservableCollection<Blog>))]
    [ServiceKnownType(typeof(ObservableCollection<Book>))]
    [ServiceKnownType(typeof(ObservableCollection<BookCase>))]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public partial interface Service1Soap
    {
        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/OpenAPI", ReplyAction="http://tempuri.org/Service1Soap/OpenAPIResponse")]
        IAsyncResult BeginOpenAPI(string pName, string pDisplay, string pStart, AsyncCallback callback, object asyncState);
        ObservableCollection<Book> EndOpenAPI(IAsyncResult result);

        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/InsertDbBook", ReplyAction="http://tempuri.org/Service1Soap/InsertDbBookResponse")]
        IAsyncResult BeginInsertDbBook(string pTitle, string pPrice, string pAuthor, string pContents, string pImage, AsyncCallback callback, object asyncState);
        void EndInsertDbBook(IAsyncResult result);

        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ViewDbBook", ReplyAction="http://tempuri.org/Service1Soap/ViewDbBookResponse")]
        IAsyncResult BeginViewDbBook(int pPageNum, AsyncCallback callback, object asyncState);
        ObservableCollection<BookCase> EndViewDbBook(IAsyncResult result);

        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DeleteDbBook", ReplyAction="http://tempuri.org/Service1Soap/DeleteDbBookResponse")]
        IAsyncResult BeginDeleteDbBook(string pImage, AsyncCallback callback, object asyncState);
        void EndDeleteDbBook(IAsyncResult result);

        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/UpdateDbBook", ReplyAction="http://tempuri.org/Service1Soap/UpdateDbBookResponse")]
        IAsyncResult BeginUpdateDbBook(string pTitle, string pPrice, string pAuthor, string pContents, string pImage, AsyncCallback callback, object asyncState);
        void EndUpdateDbBook(IAsyncResult result);
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public partial class Service1SoapClient : ClientBase<Service1Soap>, Service1Soap
    {
        private BeginOperationDelegate onBeginOpenAPIDelegate;
        private EndOperationDelegate onEndOpenAPIDelegate;
        private SendOrPostCallback onOpenAPICompletedDelegate;
        private BeginOperationDelegate onBeginInsertDbBookDelegate;
        private EndOperationDelegate onEndInsertDbBookDelegate;
        private SendOrPostCallback onInsertDbBookCompletedDelegate;
        private BeginOperationDelegate onBeginViewDbBookDelegate;
        private EndOperationDelegate onEndViewDbBookDelegate;
        private SendOrPostCallback onViewDbBookCompletedDelegate;
        private BeginOperationDelegate onBeginDeleteDbBookDelegate;
        private EndOperationDelegate onEndDeleteDbBookDelegate;
        private SendOrPostCallback onDeleteDbBookCompletedDelegate;
        private BeginOperationDelegate onBeginUpdateDbBookDelegate;
        private EndOperationDelegate onEndUpdateDbBookDelegate;
        private SendOrPostCallback onUpdateDbBookCompletedDelegate;
        
        private BeginOperationDelegate onBeginBookApiDelegate;

        private EndOperationDelegate onEndBookApiDelegate;

        private SendOrPostCallback onBookApiCompletedDelegate;

        private BeginOperationDelegate onBeginBlogApiDelegate;

        private EndOperationDelegate onEndBlogApiDelegate;

        private SendOrPostCallback onBlogApiCompletedDelegate;

        private BeginOperationDelegate onBeginWebPageAPIDelegate;

        private EndOperationDelegate onEndWebPageAPIDelegate;

        private SendOrPostCallback onWebPageAPICompletedDelegate;

        public event EventHandler<OpenAPICompletedEventArgs> OpenAPICompleted;

        public event EventHandler<AsyncCompletedEventArgs> InsertDbBookCompleted;

        public event EventHandler<ViewDbBookCompletedEventArgs> ViewDbBookCompleted;

        public event EventHandler<AsyncCompletedEventArgs> DeleteDbBookCompleted;

        public event EventHandler<AsyncCompletedEventArgs> UpdateDbBookCompleted;

        public event EventHandler<BookApiCompletedEventArgs> BookApiCompleted;

        public event EventHandler<BlogApiCompletedEventArgs> BlogApiCompleted;

        public event EventHandler<WebPageAPICompletedEventArgs> WebPageAPICompleted;

        public Service1SoapClient()
        {
        }

        public Service1SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public Service1SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public Service1SoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public Service1SoapClient(Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        #region Service1Soap Members
        
        public IAsyncResult BeginOpenAPI(string pName, string pDisplay, string pStart, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginOpenAPI(pName, pDisplay, pStart, callback, asyncState);
        }
        
        public ObservableCollection<Book> EndOpenAPI(IAsyncResult result)
        {
            return base.Channel.EndOpenAPI(result);
        }
        
        public IAsyncResult BeginInsertDbBook(string pTitle, string pPrice, string pAuthor, string pContents, string pImageUrl, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginInsertDbBook(pTitle, pPrice, pAuthor, pContents, pImageUrl, callback, asyncState);
        }
        
        public void EndInsertDbBook(IAsyncResult result)
        {
            base.Channel.EndInsertDbBook(result);
        }
        
        public IAsyncResult BeginViewDbBook(int pPageNum, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginViewDbBook(pPageNum, callback, asyncState);
        }
        
        public ObservableCollection<BookCase> EndViewDbBook(IAsyncResult result)
        {
            return base.Channel.EndViewDbBook(result);
        }
        
        public IAsyncResult BeginDeleteDbBook(string pImageUrl, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteDbBook(pImageUrl, callback, asyncState);
        }
        
        public void EndDeleteDbBook(IAsyncResult result)
        {
            base.Channel.EndDeleteDbBook(result);
        }
        
        public IAsyncResult BeginUpdateDbBook(string pTitle, string pPrice, string pAuthor, string pContents, string pImageUrl, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginUpdateDbBook(pTitle, pPrice, pAuthor, pContents, pImageUrl, callback, asyncState);
        }
        
        public void EndUpdateDbBook(IAsyncResult result)
        {
            base.Channel.EndUpdateDbBook(result);
        }
        public IAsyncResult BeginBookApi(string pQuery, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginBookApi(pQuery, callback, asyncState);
        }

        public ObservableCollection<Book> EndBookApi(IAsyncResult result)
        {
            return base.Channel.EndBookApi(result);
        }

        public IAsyncResult BeginBlogApi(string pQuery, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginBlogApi(pQuery, callback, asyncState);
        }

        public ObservableCollection<Blog> EndBlogApi(IAsyncResult result)
        {
            return base.Channel.EndBlogApi(result);
        }

        public IAsyncResult BeginWebPageAPI(string pQuery, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginWebPageAPI(pQuery, callback, asyncState);
        }

        public ObservableCollection<WebPage> EndWebPageAPI(IAsyncResult result)
        {
            return base.Channel.EndWebPageAPI(result);
        }

        #endregion
        
        public void OpenAPIAsync(string pName, string pDisplay, string pStart)
        {
            this.OpenAPIAsync(pName, pDisplay, pStart, null);
        }
        
        public void OpenAPIAsync(string pName, string pDisplay, string pStart, object userState)
        {
            if ((this.onBeginOpenAPIDelegate == null))
            {
                this.onBeginOpenAPIDelegate = new BeginOperationDelegate(this.OnBeginOpenAPI);
            }
            if ((this.onEndOpenAPIDelegate == null))
            {
                this.onEndOpenAPIDelegate = new EndOperationDelegate(this.OnEndOpenAPI);
            }
            if ((this.onOpenAPICompletedDelegate == null))
            {
                this.onOpenAPICompletedDelegate = new SendOrPostCallback(this.OnOpenAPICompleted);
            }
            base.InvokeAsync(this.onBeginOpenAPIDelegate, new object[] {
                        pName,
                        pDisplay,
                        pStart}, this.onEndOpenAPIDelegate, this.onOpenAPICompletedDelegate, userState);
        }
        
        private IAsyncResult OnBeginOpenAPI(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string pName = ((string)(inValues[0]));
            string pDisplay = ((string)(inValues[1]));
            string pStart = ((string)(inValues[2]));
            return ((Service1Soap)(this)).BeginOpenAPI(pName, pDisplay, pStart, callback, asyncState);
        }
        
        private object[] OnEndOpenAPI(IAsyncResult result)
        {
            ObservableCollection<Book> retVal = ((Service1Soap)(this)).EndOpenAPI(result);
            return new object[] {
                    retVal};
        }
        
        private void OnOpenAPICompleted(object state)
        {
            if ((this.OpenAPICompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenAPICompleted(this, new OpenAPICompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InsertDbBookAsync(string pTitle, string pPrice, string pAuthor, string pContents, string pImageUrl)
        {
            this.InsertDbBookAsync(pTitle, pPrice, pAuthor, pContents, pImageUrl, null);
        }
        
        public void InsertDbBookAsync(string pTitle, string pPrice, string pAuthor, string pContents, string pImageUrl, object userState)
        {
            if ((this.onBeginInsertDbBookDelegate == null))
            {
                this.onBeginInsertDbBookDelegate = new BeginOperationDelegate(this.OnBeginInsertDbBook);
            }
            if ((this.onEndInsertDbBookDelegate == null))
            {
                this.onEndInsertDbBookDelegate = new EndOperationDelegate(this.OnEndInsertDbBook);
            }
            if ((this.onInsertDbBookCompletedDelegate == null))
            {
                this.onInsertDbBookCompletedDelegate = new SendOrPostCallback(this.OnInsertDbBookCompleted);
            }
            base.InvokeAsync(this.onBeginInsertDbBookDelegate, new object[] {
                        pTitle,
                        pPrice,
                        pAuthor,
                        pContents,
                        pImageUrl}, this.onEndInsertDbBookDelegate, this.onInsertDbBookCompletedDelegate, userState);
        }
        
        private IAsyncResult OnBeginInsertDbBook(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string pTitle = ((string)(inValues[0]));
            string pPrice = ((string)(inValues[1]));
            string pAuthor = ((string)(inValues[2]));
            string pContents = ((string)(inValues[3]));
            string pImageUrl = ((string)(inValues[4]));
            return ((Service1Soap)(this)).BeginInsertDbBook(pTitle, pPrice, pAuthor, pContents, pImageUrl, callback, asyncState);
        }
        
        private object[] OnEndInsertDbBook(IAsyncResult result)
        {
            ((Service1Soap)(this)).EndInsertDbBook(result);
            return null;
        }
        
        private void OnInsertDbBookCompleted(object state)
        {
            if ((this.InsertDbBookCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.InsertDbBookCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ViewDbBookAsync(int pPageNum)
        {
            this.ViewDbBookAsync(pPageNum, null);
        }
        
        public void ViewDbBookAsync(int pPageNum, object userState)
        {
            if ((this.onBeginViewDbBookDelegate == null))
            {
                this.onBeginViewDbBookDelegate = new BeginOperationDelegate(this.OnBeginViewDbBook);
            }
            if ((this.onEndViewDbBookDelegate == null))
            {
                this.onEndViewDbBookDelegate = new EndOperationDelegate(this.OnEndViewDbBook);
            }
            if ((this.onViewDbBookCompletedDelegate == null))
            {
                this.onViewDbBookCompletedDelegate = new SendOrPostCallback(this.OnViewDbBookCompleted);
            }
            base.InvokeAsync(this.onBeginViewDbBookDelegate, new object[] {
                        pPageNum}, this.onEndViewDbBookDelegate, this.onViewDbBookCompletedDelegate, userState);
        }
        
        private IAsyncResult OnBeginViewDbBook(object[] inValues, AsyncCallback callback, object asyncState)
        {
            int pPageNum = ((int)(inValues[0]));
            return ((Service1Soap)(this)).BeginViewDbBook(pPageNum, callback, asyncState);
        }
        
        private object[] OnEndViewDbBook(IAsyncResult result)
        {
            ObservableCollection<BookCase> retVal = ((Service1Soap)(this)).EndViewDbBook(result);
            return new object[] {
                    retVal};
        }
        
        private void OnViewDbBookCompleted(object state)
        {
            if ((this.ViewDbBookCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ViewDbBookCompleted(this, new ViewDbBookCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteDbBookAsync(string pImageUrl)
        {
            this.DeleteDbBookAsync(pImageUrl, null);
        }
        
        public void DeleteDbBookAsync(string pImageUrl, object userState)
        {
            if ((this.onBeginDeleteDbBookDelegate == null))
            {
                this.onBeginDeleteDbBookDelegate = new BeginOperationDelegate(this.OnBeginDeleteDbBook);
            }
            if ((this.onEndDeleteDbBookDelegate == null))
            {
                this.onEndDeleteDbBookDelegate = new EndOperationDelegate(this.OnEndDeleteDbBook);
            }
            if ((this.onDeleteDbBookCompletedDelegate == null))
            {
                this.onDeleteDbBookCompletedDelegate = new SendOrPostCallback(this.OnDeleteDbBookCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDbBookDelegate, new object[] {
                        pImageUrl}, this.onEndDeleteDbBookDelegate, this.onDeleteDbBookCompletedDelegate, userState);
        }
        
        private IAsyncResult OnBeginDeleteDbBook(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string pImageUrl = ((string)(inValues[0]));
            return ((Service1Soap)(this)).BeginDeleteDbBook(pImageUrl, callback, asyncState);
        }
        
        private object[] OnEndDeleteDbBook(IAsyncResult result)
        {
            ((Service1Soap)(this)).EndDeleteDbBook(result);
            return null;
        }
        
        private void OnDeleteDbBookCompleted(object state)
        {
            if ((this.DeleteDbBookCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDbBookCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateDbBookAsync(string pTitle, string pPrice, string pAuthor, string pContents, string pImageUrl)
        {
            this.UpdateDbBookAsync(pTitle, pPrice, pAuthor, pContents, pImageUrl, null);
        }
        
        public void UpdateDbBookAsync(string pTitle, string pPrice, string pAuthor, string pContents, string pImageUrl, object userState)
        {
            if ((this.onBeginUpdateDbBookDelegate == null))
            {
                this.onBeginUpdateDbBookDelegate = new BeginOperationDelegate(this.OnBeginUpdateDbBook);
            }
            if ((this.onEndUpdateDbBookDelegate == null))
            {
                this.onEndUpdateDbBookDelegate = new EndOperationDelegate(this.OnEndUpdateDbBook);
            }
            if ((this.onUpdateDbBookCompletedDelegate == null))
            {
                this.onUpdateDbBookCompletedDelegate = new SendOrPostCallback(this.OnUpdateDbBookCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateDbBookDelegate, new object[] {
                        pTitle,
                        pPrice,
                        pAuthor,
                        pContents,
                        pImageUrl}, this.onEndUpdateDbBookDelegate, this.onUpdateDbBookCompletedDelegate, userState);
        }
        
        private IAsyncResult OnBeginUpdateDbBook(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string pTitle = ((string)(inValues[0]));
            string pPrice = ((string)(inValues[1]));
            string pAuthor = ((string)(inValues[2]));
            string pContents = ((string)(inValues[3]));
            string pImageUrl = ((string)(inValues[4]));
            return ((Service1Soap)(this)).BeginUpdateDbBook(pTitle, pPrice, pAuthor, pContents, pImageUrl, callback, asyncState);
        }
        
        private object[] OnEndUpdateDbBook(IAsyncResult result)
        {
            ((Service1Soap)(this)).EndUpdateDbBook(result);
            return null;
        }
        
        private void OnUpdateDbBookCompleted(object state)
        {
            if ((this.UpdateDbBookCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateDbBookCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void BookApiAsync(string pQuery)
        {
            this.BookApiAsync(pQuery, null);
        }

        public void BookApiAsync(string pQuery, object userState)
        {
            if ((this.onBeginBookApiDelegate == null))
            {
                this.onBeginBookApiDelegate = new BeginOperationDelegate(this.OnBeginBookApi);
            }
            if ((this.onEndBookApiDelegate == null))
            {
                this.onEndBookApiDelegate = new EndOperationDelegate(this.OnEndBookApi);
            }
            if ((this.onBookApiCompletedDelegate == null))
            {
                this.onBookApiCompletedDelegate = new SendOrPostCallback(this.OnBookApiCompleted);
            }
            base.InvokeAsync(this.onBeginBookApiDelegate, new object[] {
                        pQuery}, this.onEndBookApiDelegate, this.onBookApiCompletedDelegate, userState);
        }

        private IAsyncResult OnBeginBookApi(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string pQuery = ((string)(inValues[0]));
            return ((Service1Soap)(this)).BeginBookApi(pQuery, callback, asyncState);
        }

        private object[] OnEndBookApi(IAsyncResult result)
        {
            ObservableCollection<Book> retVal = ((Service1Soap)(this)).EndBookApi(result);
            return new object[] {
                    retVal};
        }

        private void OnBookApiCompleted(object state)
        {
            if ((this.BookApiCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.BookApiCompleted(this, new BookApiCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void BlogApiAsync(string pQuery)
        {
            this.BlogApiAsync(pQuery, null);
        }

        public void BlogApiAsync(string pQuery, object userState)
        {
            if ((this.onBeginBlogApiDelegate == null))
            {
                this.onBeginBlogApiDelegate = new BeginOperationDelegate(this.OnBeginBlogApi);
            }
            if ((this.onEndBlogApiDelegate == null))
            {
                this.onEndBlogApiDelegate = new EndOperationDelegate(this.OnEndBlogApi);
            }
            if ((this.onBlogApiCompletedDelegate == null))
            {
                this.onBlogApiCompletedDelegate = new SendOrPostCallback(this.OnBlogApiCompleted);
            }
            base.InvokeAsync(this.onBeginBlogApiDelegate, new object[] {
                        pQuery}, this.onEndBlogApiDelegate, this.onBlogApiCompletedDelegate, userState);
        }

        private IAsyncResult OnBeginBlogApi(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string pQuery = ((string)(inValues[0]));
            return ((Service1Soap)(this)).BeginBlogApi(pQuery, callback, asyncState);
        }

        private object[] OnEndBlogApi(IAsyncResult result)
        {
            ObservableCollection<Blog> retVal = ((Service1Soap)(this)).EndBlogApi(result);
            return new object[] {
                    retVal};
        }

        private void OnBlogApiCompleted(object state)
        {
            if ((this.BlogApiCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.BlogApiCompleted(this, new BlogApiCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void WebPageAPIAsync(string pQuery)
        {
            this.WebPageAPIAsync(pQuery, null);
        }

        public void WebPageAPIAsync(string pQuery, object userState)
        {
            if ((this.onBeginWebPageAPIDelegate == null))
            {
                this.onBeginWebPageAPIDelegate = new BeginOperationDelegate(this.OnBeginWebPageAPI);
            }
            if ((this.onEndWebPageAPIDelegate == null))
            {
                this.onEndWebPageAPIDelegate = new EndOperationDelegate(this.OnEndWebPageAPI);
            }
            if ((this.onWebPageAPICompletedDelegate == null))
            {
                this.onWebPageAPICompletedDelegate = new SendOrPostCallback(this.OnWebPageAPICompleted);
            }
            base.InvokeAsync(this.onBeginWebPageAPIDelegate, new object[] {
                        pQuery}, this.onEndWebPageAPIDelegate, this.onWebPageAPICompletedDelegate, userState);
        }

        private IAsyncResult OnBeginWebPageAPI(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string pQuery = ((string)(inValues[0]));
            return ((Service1Soap)(this)).BeginWebPageAPI(pQuery, callback, asyncState);
        }

        private object[] OnEndWebPageAPI(IAsyncResult result)
        {
            ObservableCollection<WebPage> retVal = ((Service1Soap)(this)).EndWebPageAPI(result);
            return new object[] {
                    retVal};
        }

        private void OnWebPageAPICompleted(object state)
        {
            if ((this.WebPageAPICompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.WebPageAPICompleted(this, new WebPageAPICompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class OpenAPICompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public OpenAPICompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ObservableCollection<Book> Result
        {
            get
            {
                base.RaiseExceptionIfNecessary();
                return ((ObservableCollection<Book>)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ViewDbBookCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public ViewDbBookCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ObservableCollection<BookCase> Result
        {
            get
            {
                base.RaiseExceptionIfNecessary();
                return ((ObservableCollection<BookCase>)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class BookApiCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public BookApiCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ObservableCollection<Book> Result
        {
            get
            {
                base.RaiseExceptionIfNecessary();
                return ((ObservableCollection<Book>)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class BlogApiCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public BlogApiCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ObservableCollection<Blog> Result
        {
            get
            {
                base.RaiseExceptionIfNecessary();
                return ((ObservableCollection<Blog>)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class WebPageAPICompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        public WebPageAPICompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ObservableCollection<WebPage> Result
        {
            get
            {
                base.RaiseExceptionIfNecessary();
                return ((ObservableCollection<WebPage>)(this.results[0]));
            }
        }
    }
}
