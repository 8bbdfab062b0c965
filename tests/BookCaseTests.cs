/*
 * Runs the web service's book-case calls through its generated SOAP client against a live database
 * shared by every test. Each call goes through Proxy.Wait, which subscribes to the Completed
 * event, starts the async call and blocks until the event fires. Tests insert books under a fresh
 * image URL, find them again by that URL in the paged listing and delete them in a finally block.
 * One test also runs the mysql command-line client to take the table away and put it back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using SearchBook.WebService;
using Xunit;

namespace SearchBook.Tests
{
    // The book case through the proxy, as BookCase, BookViewer and InsertBook call it.
    public class BookCaseTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own client and its own
        /// event subscriptions.
        /// </summary>
        Service1SoapClient ws = new Service1SoapClient();

        ObservableCollection<BookCase> View(int page)
        {
            // Reading Result throws if the call failed, so a failed listing stops the test here.
            return Proxy.Wait<ViewDbBookCompletedEventArgs>(h => ws.ViewDbBookCompleted += h, () => ws.ViewDbBookAsync(page)).Result;
        }

        List<BookCase> All()
        {
            List<BookCase> all = new List<BookCase>();
            // Pages are read from 1 until one holds fewer than 15 books; for example, 31 books
            // come back as 15, 15 and 1. With exactly 30 books the loop ends on an empty third
            // page.
            for (int page = 1; ; page++)
            {
                ObservableCollection<BookCase> books = View(page);
                Assert.True(books.Count <= 15);
                all.AddRange(books);
                if (books.Count < 15) return all;
            }
        }

        void Insert(string title, string image)
        {
            // A null Error means the call succeeded; price, author and empty contents are fixed so
            // later asserts can check them.
            Assert.Null(Proxy.Wait<AsyncCompletedEventArgs>(h => ws.InsertDbBookCompleted += h,
                () => ws.InsertDbBookAsync(title, "12000", "Author", "", image)).Error);
        }

        void Delete(string image)
        {
            Assert.Null(Proxy.Wait<AsyncCompletedEventArgs>(h => ws.DeleteDbBookCompleted += h,
                () => ws.DeleteDbBookAsync(image)).Error);
        }

        static string NewImage()
        {
            // The "N" format gives 32 hex digits with no dashes, so each image is unique and picks
            // out this test's rows from whatever else the shared table holds.
            return "http://book.example.com/cover/" + Guid.NewGuid().ToString("N") + ".jpg";
        }

        [Fact]
        public void APageHoldsFifteenBooksAndTheSixteenthIsOnTheNextPage()
        {
            int before = All().Count;
            string[] images = Enumerable.Range(0, 16).Select(i => NewImage()).ToArray();
            try
            {
                foreach (string image in images) Insert("Paging", image);
                // Our books stand at before .. before + 15; the last one opens a new page.
                int lastPage = (before + 15) / 15 + 1;
                // With before = 20, lastPage = 35 / 15 + 1 = 3, which is the page holding 0-based
                // positions 30 to 44 and so the 16th book at position 35. Page 2 holds positions
                // 15 to 29 and must be full.
                Assert.Equal(15, View(lastPage - 1).Count);
                Assert.Contains(View(lastPage), b => b.image == images[15]);
            }
            finally
            {
                // All 16 books are removed even when an assertion fails, so later page counts are
                // not shifted.
                foreach (string image in images) Delete(image);
            }
        }

        [Fact]
        public void ABookAddedIsListedWithItsImage()
        {
            string image = NewImage();
            Insert("실버라이트 2", image);
            try
            {
                // Single fails if the image is listed zero times or more than once.
                BookCase book = All().Single(b => b.image == image);
                Assert.Equal("실버라이트 2", book.title);
                Assert.Equal("12000", book.price);
                Assert.Equal("Author", book.author);
                Assert.Equal("", book.contents);
                // The number comes back as a string and must parse as a positive integer.
                Assert.True(int.Parse(book.no) > 0);
            }
            finally
            {
                Delete(image);
            }
        }

        [Fact]
        public void ABooksNotesAreUpdated()
        {
            string image = NewImage();
            Insert("Notes", image);
            try
            {
                // The same image the book was inserted with is passed, and the new contents are
                // then looked up on the book with that image.
                Assert.Null(Proxy.Wait<AsyncCompletedEventArgs>(h => ws.UpdateDbBookCompleted += h,
                    () => ws.UpdateDbBookAsync("Notes", "12000", "Author", "다 읽음", image)).Error);
                Assert.Equal("다 읽음", All().Single(b => b.image == image).contents);
            }
            finally
            {
                Delete(image);
            }
        }

        [Fact]
        public void ABookDeletedIsNoLongerListed()
        {
            string image = NewImage();
            Insert("Deleted", image);
            Delete(image);
            Assert.DoesNotContain(All(), b => b.image == image);
        }

        static void Sql(string statement)
        {
            // Runs as root against the book database. The statement is wrapped in double quotes,
            // so it must not contain any.
            Process mysql = Process.Start("mysql", "-uroot book -e \"" + statement + "\"");
            mysql.WaitForExit();
            Assert.Equal(0, mysql.ExitCode);
        }

        [Fact]
        public void AFailedInsertUpdateOrDeleteGivesAnError()
        {
            // With the table away, each of the service's statements fails in the database.
            string image = NewImage();
            // The finally block renames the table back. Tests run one at a time, so no other test
            // sees it missing.
            Sql("rename table bookcase to bookcase_away");
            try
            {
                Assert.NotNull(Proxy.Wait<AsyncCompletedEventArgs>(h => ws.InsertDbBookCompleted += h,
                    () => ws.InsertDbBookAsync("Lost", "12000", "Author", "", image)).Error);
                Assert.NotNull(Proxy.Wait<AsyncCompletedEventArgs>(h => ws.UpdateDbBookCompleted += h,
                    () => ws.UpdateDbBookAsync("Lost", "12000", "Author", "다 읽음", image)).Error);
                Assert.NotNull(Proxy.Wait<AsyncCompletedEventArgs>(h => ws.DeleteDbBookCompleted += h,
                    () => ws.DeleteDbBookAsync(image)).Error);
            }
            finally
            {
                Sql("rename table bookcase_away to bookcase");
            }
        }

        [Fact]
        public void PageZeroIsEmpty()
        {
            // The service's query fails on a negative offset and it answers an empty page.
            Assert.Empty(View(0));
        }

        [Fact]
        public void AnUnreachableServiceGivesAnErrorAndNoResult()
        {
            Service1SoapClient offline = new Service1SoapClient("Service1Soap", "http://127.0.0.1:1/Service1.asmx");
            // Nothing is expected to answer on port 1 of the loopback address, so the call
            // completes with an error.
            ViewDbBookCompletedEventArgs e = Proxy.Wait<ViewDbBookCompletedEventArgs>(h => offline.ViewDbBookCompleted += h, () => offline.ViewDbBookAsync(1));
            Assert.NotNull(e.Error);
            // When Error is set, the generated Result getter throws TargetInvocationException
            // instead of returning a value.
            Assert.Throws<TargetInvocationException>(() => e.Result);
        }
    }
}
