namespace SearchBook.WebService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WebService.Service1Soap")]
    public interface Service1Soap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BookApi", ReplyAction="*")]
        System.IAsyncResult BeginBookApi(SearchBook.WebService.BookApiRequest request, System.AsyncCallback callback, object asyncState);
        
        SearchBook.WebService.BookApiResponse EndBookApi(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogApi", ReplyAction="*")]
        System.IAsyncResult BeginBlogApi(SearchBook.WebService.BlogApiRequest request, System.AsyncCallback callback, object asyncState);
        
        SearchBook.WebService.BlogApiResponse EndBlogApi(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WebPageAPI", ReplyAction="*")]
        System.IAsyncResult BeginWebPageAPI(SearchBook.WebService.WebPageAPIRequest request, System.AsyncCallback callback, object asyncState);
        
        SearchBook.WebService.WebPageAPIResponse EndWebPageAPI(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ViewDbBook", ReplyAction="*")]
        System.IAsyncResult BeginViewDbBook(SearchBook.WebService.ViewDbBookRequest request, System.AsyncCallback callback, object asyncState);
        
        SearchBook.WebService.ViewDbBookResponse EndViewDbBook(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InsertDbBook", ReplyAction="*")]
        System.IAsyncResult BeginInsertDbBook(SearchBook.WebService.InsertDbBookRequest request, System.AsyncCallback callback, object asyncState);
        
        SearchBook.WebService.InsertDbBookResponse EndInsertDbBook(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UpdateDbBook", ReplyAction="*")]
        System.IAsyncResult BeginUpdateDbBook(SearchBook.WebService.UpdateDbBookRequest request, System.AsyncCallback callback, object asyncState);
        
        SearchBook.WebService.UpdateDbBookResponse EndUpdateDbBook(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DeleteDbBook", ReplyAction="*")]
        System.IAsyncResult BeginDeleteDbBook(SearchBook.WebService.DeleteDbBookRequest request, System.AsyncCallback callback, object asyncState);
        
        SearchBook.WebService.DeleteDbBookResponse EndDeleteDbBook(System.IAsyncResult result);
    }
}
