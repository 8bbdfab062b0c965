/*
 * Declares three search operations in the Begin/End asynchronous pattern. Each Begin call sends a
 * query string with a callback and state object and returns an IAsyncResult. The matching End call
 * takes that result and yields an observable collection of books, blogs or web pages.
 */
namespace SearchBook.WebService {
    using System;
    
    
    public partial interface Service1Soap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BookApi", ReplyAction="*")]
        System.IAsyncResult BeginBookApi(string pQuery, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Pass only the IAsyncResult returned by BeginBookApi; an End call ends its own operation
        /// only.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<SearchBook.WebService.Book> EndBookApi(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogApi", ReplyAction="*")]
        System.IAsyncResult BeginBlogApi(string pQuery, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<SearchBook.WebService.Blog> EndBlogApi(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WebPageAPI", ReplyAction="*")]
        System.IAsyncResult BeginWebPageAPI(string pQuery, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<SearchBook.WebService.WebPage> EndWebPageAPI(System.IAsyncResult result);
    }
}
