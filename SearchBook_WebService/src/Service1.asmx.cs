/*
 * Exposes SOAP web methods in two groups. Three methods each fetch an XML search feed from the
 * Naver search API for a query and turn every item element into a plain field class that the
 * service returns as a list. The other four open a new MySQL connection to the book database on
 * every call to page through, insert, update or delete rows of the bookcase table. Those database
 * methods share only the three connection fields, formatted into the same connection string with
 * pooling off, so no state is kept between calls.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Xml;
using System.Xml.Linq;
using System.Data;
using System.IO;

namespace SearchBook_WebService
{
    /// <summary>
    /// Service1에 대한 요약 설명입니다.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class Service1 : System.Web.Services.WebService
    {
        //java에서 mysql쓸려면 관리자 권한이 있어야해서 호스팅에 있는 mysql을 사용할 수 없었다
        //MySQL 전용 서버를 이용하려했지만 mysql 자체 시작이 안됨.
        //그래서 mysql을 사용하려면 웹 서버plus Mysql 서버 설치 후 진행해야해서
        //콘솔 프로젝트 진행 시 불가움함이 있어서 웹 서비스 프로젝트로 생성함.

        string strIp = "127.0.0.1";  //Ip
        /// <summary>
        /// All four database methods build their connection string from these three fields, so a
        /// change here affects every database call.
        /// </summary>
        string strId = "root";       //mysql id
        string strPass = "YOUR_DB_PASSWORD";    //mysql password

        /// <summary>
        /// Gives BookApi a named return type, so the service returns a list of Book rather than an
        /// anonymous collection.
        /// </summary>
        public class BookList : List<Book> { }

        /// <summary>
        /// Holds one search result as public fields, which XML serialization writes out directly;
        /// every value is kept as the raw string text from the feed.
        /// </summary>
        public class Book
        {
            public string title;
            public string image;
            public object image_bitmap;
            public string link;
            public string description;
            public string price;
            public string discount;
            public string author;
            public string pubdate;
            public string publisher;

            /// <summary>
            /// XML serialization needs a parameterless constructor to rebuild a Book, so this one
            /// must stay even though the code here never calls it.
            /// </summary>
            public Book() { }

            public Book(string pTitle, string pImage, string pLink, string pDescription,
                        string pPrice, string pDiscount, string pAuthor, string pPubdate, string pPublisher)
            {
                title = pTitle;
                image = pImage;
                link = pLink;
                description = pDescription;
                price = pPrice;
                discount = pDiscount;
                author = pAuthor;
                pubdate = pPubdate;
                publisher = pPublisher;
            }
        }

        /***************Blog WebService(naver Api)*************************/
        public class BlogList : List<Blog> { }

        public class Blog
        {
            public string title;
            public string link;
            public string description;

            public Blog() { }

            public Blog(string pTitle, string pLink, string pDescription)
            {
                title = pTitle;
                link = pLink;
                description = pDescription;
            }
        }

        /***************WebPage WebService(naver Api)*************************/
        public class WebPageList : List<WebPage> { }

        public class WebPage
        {
            public string title;
            public string link;
            public string description;

            public WebPage() { }

            public WebPage(string pTitle, string pLink, string pDescription)
            {
                title = pTitle;
                link = pLink;
                description = pDescription;
            }
        }

        /***************DB BookCase*************************/

        public class BookCaseList : List<BookCase> { }

        /// <summary>
        /// The constructor's first six fields follow the bookcase column order, because ViewDbBook
        /// fills them by position, columns 0 to 5.
        /// </summary>
        public class BookCase
        {
            public string no;
            public string title;
            public string price;
            public string author;
            public string contents;
            public string image;

            public BookCase() { }

            /// <summary>
            /// Takes values in column order, so pNo receives column 0 and pImage receives column 5.
            /// </summary>
            public BookCase(string pNo, string pTitle, string pPrice,
                        string pAuthor, string pContents, string pImage)
            {
                no = pNo;
                title = pTitle;
                price = pPrice;
                author = pAuthor;
                contents = pContents;
                image = pImage;
            }
        }


        /// <summary>
        /// Builds the request with the URL-encoded query, fixed to the first 10 results sorted by
        /// similarity, and loads the whole response synchronously. It then projects each item
        /// element into a Book, and any network or XML error passes straight to the caller.
        /// </summary>
        [WebMethod]
        public BookList BookApi(string pQuery)
        {
            /*
             *  <Key>YOUR_NAVER_API_KEY</Key>
             *  <Query>Query</Query>
             *  <Start>시작 문서 번호 (Number: 1~1,000, 기본값 1)</Start>
             *  <Display>출력 문서 개수 (Number: 1~100, 기본값 10)</Display>
             *  <Target>book(책), book_adv(책 상세검색)</Target>
             *  <Sort>정렬옵션 (String : sim(유사도순), date(출시일순), 기본값 sim)</Sort>
             */
            string targetURL = "http://openapi.naver.com/search?key=YOUR_NAVER_API_KEY&query=" + HttpUtility.UrlEncode(pQuery) + "&display=10&start=1&target=book&sort=sim";

            XDocument document;
            // DtdProcessing.Ignore lets a feed that declares a DTD load, where XmlReader's default
            // setting would throw.
            using (XmlReader xmlReader = XmlReader.Create(targetURL, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }))
            {
                // The whole feed is read into memory here, so the LINQ query below still works
                // after the reader is disposed.
                document = XDocument.Load(xmlReader);
            }


            BookList items = new BookList();

            // The query is deferred and runs in the foreach. Every item must carry all nine child
            // elements, because Element returns null for a missing one and reading Value then
            // throws.
            var books = from item in document.Descendants("item")
                        select new
                        {
                            // Only the title has its bold markers removed. For example,
                            // "<b>Java</b> Basics" becomes "Java Basics", while the description
                            // keeps any markup.
                            title = item.Element("title").Value.Replace("<b>", "").Replace("</b>", ""),
                            image = item.Element("image").Value,
                            link = item.Element("link").Value,
                            description = item.Element("description").Value,
                            price = item.Element("price").Value,
                            discount = item.Element("discount").Value,
                            author = item.Element("author").Value,
                            pubdate = item.Element("pubdate").Value,
                            publisher = item.Element("publisher").Value
                        };

            // Items are added in feed order, so the list keeps the similarity ranking of the
            // response.
            foreach (var book in books)
            {
                items.Add(new Book(book.title, book.image, book.link, book.description,
                                    book.price, book.discount, book.author, book.pubdate, book.publisher));
            }

            return items;
        }

        /// <summary>
        /// Follows the same steps as BookApi with the blog target, and keeps only title, link and
        /// description from each item.
        /// </summary>
        [WebMethod]
        public BlogList BlogApi(string pQuery)
        {
            /*
             *  <Key>YOUR_NAVER_API_KEY</Key>
             *  <Query>Query</Query>
             *  <Start>시작 문서 번호 (Number: 1~1,000, 기본값 1)</Start>
             *  <Display>출력 문서 개수 (Number: 1~100, 기본값 10)</Display>
             *  <Target>blog(블로그)</Target>
             *  <Sort>정렬옵션 (String : sim(유사도순), date(출시일순), 기본값 sim)</Sort>
             */
            string targetURL = "http://openapi.naver.com/search?key=YOUR_NAVER_API_KEY&query=" + HttpUtility.UrlEncode(pQuery) + "&display=10&start=1&target=blog&sort=sim";

            XDocument document;
            using (XmlReader xmlReader = XmlReader.Create(targetURL, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }))
            {
                document = XDocument.Load(xmlReader);
            }

            BlogList items = new BlogList();

            var blogs = from item in document.Descendants("item")
                        select new
                        {
                            // Removes only the bold tags; a title with other markup keeps it.
                            title = item.Element("title").Value.Replace("<b>", "").Replace("</b>", ""),
                            link = item.Element("link").Value,
                            description = item.Element("description").Value
                        };

            foreach (var blog in blogs)
            {
                items.Add(new Blog(blog.title, blog.link, blog.description));
            }

            return items;
        }

        /// <summary>
        /// Follows the same pattern for the webkr target. Each item must have title, link and
        /// description elements, or the projection throws during the foreach.
        /// </summary>
        [WebMethod]
        public WebPageList WebPageAPI(string pQuery)
        {
            /*
             *  <Key>YOUR_NAVER_API_KEY</Key>
             *  <Query>Query</Query>
             *  <Start>시작 문서 번호 (Number: 1~1,000, 기본값 1)</Start>
             *  <Display>출력 문서 개수 (Number: 1~100, 기본값 10)</Display>
             *  <Target>webkr(웹문서)</Target>
             *  <Sort>정렬옵션 (String : sim(유사도순), date(출시일순), 기본값 sim)</Sort>
             */
            string targetURL = "http://openapi.naver.com/search?key=YOUR_NAVER_API_KEY&query=" + HttpUtility.UrlEncode(pQuery) + "&display=10&start=1&target=webkr&sort=sim";

            XDocument document;
            using (XmlReader xmlReader = XmlReader.Create(targetURL, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }))
            {
                document = XDocument.Load(xmlReader);
            }

            WebPageList items = new WebPageList();

            var webpages = from item in document.Descendants("item")
                           select new
                           {
                               title = item.Element("title").Value.Replace("<b>", "").Replace("</b>", ""),
                               link = item.Element("link").Value,
                               description = item.Element("description").Value
                           };

            foreach (var webpage in webpages)
            {
                items.Add(new WebPage(webpage.title, webpage.link, webpage.description));
            }

            return items;
        }

        /// <summary>
        /// Returns one page of 15 bookcase rows. The offset is (pPageNum - 1) * 15, so page 1 reads
        /// rows 1–15 and page 3 skips 30 rows and reads rows 31–45. A page number below 1 gives a
        /// negative offset, which MySQL rejects.
        /// </summary>
        [WebMethod]
        public BookCaseList ViewDbBook(int pPageNum)
        {

            // Every path that opens this connection reaches the inner finally, which closes it.
            MySqlConnection conn;
            int pageSize = 15;
            int startPage = (pPageNum - 1) * pageSize;

            // Created before the try, so the method can still return the list, possibly empty,
            // when the connection or query fails.
            BookCaseList items = new BookCaseList();

            /* String 형식은 아래와 같음.
             * Datasource = 서버 아이피
             * port = 포트번호 [3306] (변경가능)
             * username = MySql 관리자 계정
             * password = MySql 비밀번호
             * database = 사용할 테이블
             * */

            string strConn = string.Format("server={0};user id={1}; password={2}; database=book; pooling=false", strIp, strId, strPass);

            string strSQL = "select * from bookcase limit " + startPage + "," + pageSize;
            string strCountSQL = "select count(*) from bookcase";
            try
            {
                conn = new MySqlConnection(strConn);
                // A failure to open is caught by the outer catch, and the method then returns the
                // empty list.
                conn.Open();

                string count;
                MySqlDataReader reader = null;
                MySqlCommand cmd = new MySqlCommand(strSQL, conn);
                MySqlCommand countCmd = new MySqlCommand(strCountSQL, conn);

                try
                {
                    count = countCmd.ExecuteScalar().ToString();
                    // The count runs first on the same connection; if it throws, the reader stays
                    // null and no rows are read.
                    reader = cmd.ExecuteReader();

                    // Each row is read by column position, not by name, so the table's column
                    // order must match BookCase's constructor.
                    while (reader.Read())
                    {
                        items.Add(new BookCase(reader.GetString(0), reader.GetString(1),
                        reader.GetString(2), reader.GetString(3), reader.GetString(4), reader.GetString(5)));
                    }


                }
                catch (MySqlException e)
                {
                }
                finally
                {
                    // The reader is closed before the connection. The null check covers the case
                    // where the exception came before ExecuteReader returned.
                    if (reader != null) reader.Close();
                    conn.Close();
                }
            }
            catch (MySqlException e)
            {
            }

            // An empty list can mean the page has no rows or that a database error occurred. A
            // failure partway through the read returns the rows added before it.
            return items;
        }

        /// <summary>
        /// Inserts one row through named parameters. Each null argument becomes an empty string, so
        /// all five value columns always get a string.
        /// </summary>
        [WebMethod]
        public void InsertDbBook(string pTitle, string pPrice, string pAuthor, string pContents, string pImage)
        {
            MySqlConnection conn;

            string strConn = string.Format("server={0};user id={1}; password={2}; database=book; pooling=false", strIp, strId, strPass);

            // Column 0 always gets an empty string, and the five parameters fill the remaining
            // columns in the same order ViewDbBook reads them.
            string strSQL = "insert into bookcase values('',@title,@price,@author,@contents,@image)";
            try
            {
                conn = new MySqlConnection(strConn);
                conn.Open();

                MySqlCommand cmd = new MySqlCommand(strSQL, conn);
                cmd.Parameters.AddWithValue("@title", pTitle ?? "");
                cmd.Parameters.AddWithValue("@price", pPrice ?? "");
                cmd.Parameters.AddWithValue("@author", pAuthor ?? "");
                cmd.Parameters.AddWithValue("@contents", pContents ?? "");
                cmd.Parameters.AddWithValue("@image", pImage ?? "");

                try
                {
                    // The number of affected rows is discarded, so callers learn of failures only
                    // through exceptions.
                    cmd.ExecuteNonQuery();
                }
                catch (MySqlException e)
                {
                    // The finally block closes the connection before the rethrown exception leaves
                    // the method, and the bare throw keeps the original stack trace.
                    throw;
                }
                finally
                {
                    conn.Close();
                }
            }
            catch (MySqlException e)
            {
                // Errors from Open or from the inner rethrow both arrive here and are passed
                // unchanged to the caller, which ASMX returns as a SOAP fault.
                throw;
            }

        }

        /// <summary>
        /// Uses image as the row key. It sets contents on every row whose image equals pImage, and
        /// a key that matches nothing completes without any signal.
        /// </summary>
        [WebMethod]
        public void UpdateDbBook(string pTitle, string pPrice, string pAuthor, string pContents, string pImage)
        {
            MySqlConnection conn;

            string strConn = string.Format("server={0};user id={1}; password={2}; database=book; pooling=false", strIp, strId, strPass);

            string strSQL = "update bookcase set contents=@contents where image=@image";
            try
            {
                conn = new MySqlConnection(strConn);
                conn.Open();

                MySqlCommand cmd = new MySqlCommand(strSQL, conn);
                // A null pContents stores an empty string; a null pImage matches only rows whose
                // image is an empty string.
                cmd.Parameters.AddWithValue("@contents", pContents ?? "");
                cmd.Parameters.AddWithValue("@image", pImage ?? "");

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (MySqlException e)
                {
                    throw;
                }
                finally
                {
                    // Closing in finally releases the connection whether the update succeeds or
                    // throws.
                    conn.Close();
                }
            }
            catch (MySqlException e)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes every row whose image matches, so duplicate image values are all removed
        /// together. A null pImage deletes the rows whose image is an empty string.
        /// </summary>
        [WebMethod]
        public void DeleteDbBook(string pImage)
        {
            MySqlConnection conn;

            string strConn = string.Format("server={0};user id={1}; password={2}; database=book; pooling=false", strIp, strId, strPass);

            string strSQL = "delete from bookcase where image=@image";
            try
            {
                conn = new MySqlConnection(strConn);
                conn.Open();

                MySqlCommand cmd = new MySqlCommand(strSQL, conn);
                cmd.Parameters.AddWithValue("@image", pImage ?? "");

                try
                {
                    // The affected-row count is ignored; deleting a missing image completes
                    // without error.
                    cmd.ExecuteNonQuery();
                }
                catch (MySqlException e)
                {
                    throw;
                }
                finally
                {
                    // Runs before either rethrow, so the connection is closed on both the success
                    // path and the failure path.
                    conn.Close();
                }
            }
            catch (MySqlException e)
            {
                throw;
            }
        }
    }
}
