/*
 * A panel that starts hidden. Its insert button sends the title, price, author and hidden image
 * URL shown in it to the service's insert call and then collapses the panel; the close button only
 * collapses it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using SearchBook.WebService;

namespace SearchBook
{
    public partial class BookViewer : UserControl
    {
        Service1SoapClient ws = new Service1SoapClient();

        public BookViewer()
        {
            InitializeComponent();

            // Starts collapsed, so other code must set Visibility to show it.
            this.Visibility = Visibility.Collapsed;

            btnClose.Click += new RoutedEventHandler(btnClose_Click);
            InsertBookCase.Click += new RoutedEventHandler(InsertBookCase_Click);
        }

        private void InsertBookCase_Click(object sender, RoutedEventArgs e)
        {
            // Detach before attaching so that repeated inserts keep one handler on the client.
            ws.InsertDbBookCompleted -= new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(ws_InsertDbBookCompleted);
            ws.InsertDbBookCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(ws_InsertDbBookCompleted);
            // Page shows price and author after their labels; only the values are stored.
            ws.InsertDbBookAsync(tbViewerTitle.Text, tbPrice.Text.Replace("가격 : ", ""), tbAuthor.Text.Replace("저자 : ", ""), "", HiddenImageUrl.Text);
            // The contents argument is always sent as an empty string. The panel collapses at once
            // without waiting for the reply, whose handler does nothing.
            this.Visibility = Visibility.Collapsed;
        }

        private void ws_InsertDbBookCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
                
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Collapsed;
        }
    }
}
