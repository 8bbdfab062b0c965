/*
 * A search control that sends one query to three web-service calls (books, blogs and web pages)
 * and shows each result set in its own list. btnSearch_Click wires the completion handlers and
 * starts all three calls, and each handler replaces its collection field and rebinds its list. The
 * row mouse-down handlers share one singleClick flag and a 500 ms DispatcherTimer to tell a double
 * click from a single one. A double click on a book fills and fades in bookViewer, while a double
 * click on a blog or web page opens that item's link in a new browser window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading; //添加
using System.Collections.ObjectModel;//添加
using SearchBook.WebService;//添加
using System.Windows.Media.Imaging;//添加

namespace SearchBook
{
    public partial class Page : UserControl
    {
        /// <summary>
        /// One client serves all three searches, and its completed events are subscribed in
        /// btnSearch_Click.
        /// </summary>
        Service1SoapClient ws = new Service1SoapClient();
        /// <summary>
        /// Set on a first press and cleared by the timer tick or by a selection change; all three
        /// lists share it.
        /// </summary>
        bool singleClick = false;
        DispatcherTimer timer;//添加计时器
        /// <summary>
        /// ws_BookApiCompleted replaces this collection, and the double-click handler reads it by
        /// bookList.SelectedIndex, so it must stay the collection bound to bookList.
        /// </summary>
        ObservableCollection<Book> bookcollection = new ObservableCollection<Book>();//创建图书ob数组
        ObservableCollection<Blog> blogcollection = new ObservableCollection<Blog>();//创建博客ob数组
        ObservableCollection<WebPage> webpagecollection = new ObservableCollection<WebPage>();//创建网页

        public Page()
        {
            InitializeComponent();
            // The control starts hidden, and btnClose hides it again.
            this.Visibility = Visibility.Collapsed;//隐藏门户列表

            timer = new DispatcherTimer();//添加计时器
            // A second press within this window counts as a double click.
            timer.Interval = TimeSpan.FromMilliseconds(500);//计时设定500ms
            timer.Tick += new EventHandler(timer_Tick);

            btnSearch.Click += new RoutedEventHandler(btnSearch_Click);//查找按钮功能
            btnClose.Click += new RoutedEventHandler(btnClose_Click);//关闭按钮功能
            
        }


        // 关闭按钮功能
        void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Collapsed;//关闭门户列表
        }



        //双击等待超时
        private void timer_Tick(object sender, EventArgs e)
        {
            // Once 500 ms pass after a first press, the next press starts a new single-click
            // cycle.
            timer.Stop();//停止计时器
            singleClick = false;

        }
        //界面修改
        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {

            FrameworkElement fe = sender as FrameworkElement;
            // Stretches each row template to the list's current width.
            fe.Width = bookList.ActualWidth;
        }

        //图书单击双击事件
        private void Grid_Book_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            // A press while the flag is still set, meaning within 500 ms of the first, takes the
            // double-click branch.
            if (!singleClick)
            {
                timer.Start();
                singleClick = true;
            }
            else//双击
            {
                // The item comes from bookcollection at the list's selected index, so this relies
                // on the pressed row already being selected.
                bookViewer.tbViewerTitle.Text = bookcollection[bookList.SelectedIndex].title.ToString();
                bookViewer.imgViewerImage.Source = new BitmapImage(new Uri(bookcollection[bookList.SelectedIndex].image.ToString(), UriKind.Absolute));
                bookViewer.HiddenImageUrl.Text = bookcollection[bookList.SelectedIndex].image.ToString();
                bookViewer.tbViewerDescription.Text = bookcollection[bookList.SelectedIndex].description.ToString();
                bookViewer.tbPrice.Text = "가격 : " + bookcollection[bookList.SelectedIndex].price.ToString();//获取价格属性
                bookViewer.tbDisCount.Text = "할인된가격 : " + bookcollection[bookList.SelectedIndex].discount.ToString();//获取折扣属性
                bookViewer.tbAuthor.Text = "저자 : " + bookcollection[bookList.SelectedIndex].author.ToString();
                bookViewer.btnHyperLink.NavigateUri = new Uri(bookcollection[bookList.SelectedIndex].link.ToString());//添加图书超链接
                bookViewer.Visibility = Visibility.Visible;
                bookViewer.Storyboard1.Begin(); // FadeIn
            }

        }
        //博客单击双击事件
        private void Grid_Blog_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!singleClick)
            {
                timer.Start();
                singleClick = true;
            }
            else//双击
            {
                // Opens the blog link in a new browser window.
                System.Windows.Browser.HtmlPage.Window.Navigate(new Uri(blogcollection[blogList.SelectedIndex].link.ToString()), "_blank");
            }
        }
        //网页单击双击事件
        private void Grid_WebPage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!singleClick)
            {
                timer.Start();
                singleClick = true;
            }
            else//双击
            {
                // The web page link opens the same way.
                System.Windows.Browser.HtmlPage.Window.Navigate(new Uri(webpagecollection[WebPageList.SelectedIndex].link.ToString()), "_blank");
            }
            
        }

        //修复单双击快速选择
        private void theList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Pressing a different row clears the flag, so a quick first press on a new row is not
            // taken as a double click.
            singleClick = false;
        }

        //按下查找按钮
        void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            string query = txtbox.Text; //获得文本框输入
            // Removing before adding keeps one handler per event across repeated searches, so each
            // result is handled once.
            ws.BookApiCompleted -= new EventHandler<BookApiCompletedEventArgs>(ws_BookApiCompleted);
            ws.BookApiCompleted += new EventHandler<BookApiCompletedEventArgs>(ws_BookApiCompleted);
            ws.BookApiAsync(query);
            ws.BlogApiCompleted -= new EventHandler<BlogApiCompletedEventArgs>(ws_BlogApiCompleted);
            ws.BlogApiCompleted += new EventHandler<BlogApiCompletedEventArgs>(ws_BlogApiCompleted);
            ws.BlogApiAsync(query);
            ws.WebPageAPICompleted -= new EventHandler<WebPageAPICompletedEventArgs>(ws_WebPageAPICompleted);
            ws.WebPageAPICompleted += new EventHandler<WebPageAPICompletedEventArgs>(ws_WebPageAPICompleted);
            ws.WebPageAPIAsync(query);

        }

        //网页返回结果
        void ws_WebPageAPICompleted(object sender, WebPageAPICompletedEventArgs e)
        {
            // Results replace the previous list rather than being merged into it.
            webpagecollection = e.Result;
            WebPageList.ItemsSource = webpagecollection;

        }
        //博客返回结果
        void ws_BlogApiCompleted(object sender, BlogApiCompletedEventArgs e)
        {
            blogcollection = e.Result;
            blogList.ItemsSource = blogcollection;
        }


        //图书返回信息
        void ws_BookApiCompleted(object sender, BookApiCompletedEventArgs e)
        {
            bookcollection = e.Result;
            for (int i = 0; i < bookcollection.Count; i++)
            {
                // Builds a bitmap from each book's absolute image URL before the list is bound, so
                // the rows can show it.
                bookcollection[i].image_bitmap = new BitmapImage(new Uri(bookcollection[i].image.ToString(), UriKind.Absolute)); //把得到的属性赋给图片控件
            }
            this.bookList.ItemsSource = bookcollection;
        }







    }
}
