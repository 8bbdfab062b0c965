/*
 * Checks the service's book, blog and web-page search calls through the generated client, waiting
 * on each through Proxy.Wait. The expected values are the items in data.xml whose title or
 * description holds the query, in the file's order.
 */
using SearchBook.WebService;
using Xunit;

namespace SearchBook.Tests
{
    // The search page's three lists through the proxy, as Page.btnSearch_Click fills them; the
    // service reads them from the Naver search Open API stand-in (stubs/naver-openapi/data.xml).
    public class SearchTests
    {
        Service1SoapClient ws = new Service1SoapClient();

        [Fact]
        public void BooksThatMatchAreListedWithTheirFields()
        {
            // The match ignores case, so "silverlight" finds both books. The second title lacks
            // the word, so its description must hold it.
            var books = Proxy.Wait<BookApiCompletedEventArgs>(h => ws.BookApiCompleted += h, () => ws.BookApiAsync("silverlight")).Result;
            // The order follows data.xml. Titles are expected without the <b> marks the search
            // server puts around the query.
            Assert.Equal(new[] { "Silverlight 2 프로그래밍", "ASP.NET 웹 서비스 입문" }, new[] { books[0].title, books[1].title });
            Assert.Equal(2, books.Count);
            Book book = books[0];
            Assert.Equal("http://book.example.com/cover/1001.jpg", book.image);
            Assert.Equal("http://book.example.com/detail/1001", book.link);
            Assert.Equal("XAML과 C#으로 만드는 리치 인터넷 애플리케이션", book.description);
            Assert.Equal("28000", book.price);
            Assert.Equal("25200", book.discount);
            Assert.Equal("김민수", book.author);
            Assert.Equal("20081110", book.pubdate);
            Assert.Equal("한빛미디어", book.publisher);
        }

        [Fact]
        public void BlogPostsThatMatchAreListed()
        {
            var blogs = Proxy.Wait<BlogApiCompletedEventArgs>(h => ws.BlogApiCompleted += h, () => ws.BlogApiAsync("설치")).Result;
            // Assert.Single fails unless exactly one post matches, then returns that post.
            Blog blog = Assert.Single(blogs);
            Assert.Equal("MySQL 설치 기록", blog.title);
            Assert.Equal("http://blog.example.com/dev/102", blog.link);
            Assert.Equal("윈도우에 서버를 설치하고 root 암호를 정했다", blog.description);
        }

        [Fact]
        public void WebPagesThatMatchAreListed()
        {
            var pages = Proxy.Wait<WebPageAPICompletedEventArgs>(h => ws.WebPageAPICompleted += h, () => ws.WebPageAPIAsync("WSDL")).Result;
            // The title lacks "WSDL", so this page matches through its description.
            WebPage page = Assert.Single(pages);
            Assert.Equal("웹 서비스 튜토리얼", page.title);
            Assert.Equal("http://www.example.com/webservice", page.link);
        }

        [Fact]
        public void AQueryThatMatchesNothingGivesAnEmptyList()
        {
            // No item's title or description holds this query, so the search answers a total of 0
            // with no items.
            Assert.Empty(Proxy.Wait<BookApiCompletedEventArgs>(h => ws.BookApiCompleted += h, () => ws.BookApiAsync("없는책")).Result);
        }
    }
}
