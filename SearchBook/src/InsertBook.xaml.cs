/*
 * An editing panel for one stored book, filled in and shown by BookCase when a tile is clicked.
 * Update sends all five text boxes to the service and Delete sends only the hidden image URL. Both
 * leave the panel open, and only Close hides it. The completion handlers are empty, so replies and
 * errors are not shown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using SearchBook.WebService;

namespace SearchBook
{
    public partial class InsertBook : UserControl
    {
        Service1SoapClient ws = new Service1SoapClient();

        public InsertBook()
        {
            InitializeComponent();
            btnClose.Click += new RoutedEventHandler(btnClose_Click);
            btnUpdate.Click += new RoutedEventHandler(btnUpdate_Click);
            btnDelete.Click += new RoutedEventHandler(btnDelete_Click);
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Detach before attaching so that repeated deletes keep one handler on the client.
            ws.DeleteDbBookCompleted -= new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(ws_DeleteDbBookCompleted);
            ws.DeleteDbBookCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(ws_DeleteDbBookCompleted);
            // The image URL in the hidden box is the only value passed to the delete call, so it
            // is how the request names the book.
            ws.DeleteDbBookAsync(txtHiddenImageUrl.Text);
        }

        private void ws_DeleteDbBookCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            
        }

        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            // Detach before attaching so that repeated updates keep one handler on the client.
            ws.UpdateDbBookCompleted -= new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(ws_UpdateDbBookCompleted);
            ws.UpdateDbBookCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(ws_UpdateDbBookCompleted);
            // The arguments follow the client's order: title, price, author, contents, image URL.
            ws.UpdateDbBookAsync(txtTitle.Text, txtPrice.Text, txtAuthor.Text, txtContents.Text, txtHiddenImageUrl.Text);
        }

        private void ws_UpdateDbBookCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Collapsed;
        }
    }
}
