/*
 * Shows one page of stored books as a grid of fifteen image tiles fetched through the SOAP client.
 * The constructor maps the tiles into an array, attaches the reply handler and requests page 1. Go
 * blanks every tile and requests the typed page, and each reply copies its books into the tiles in
 * order. Clicking a filled tile loads its details into the insertbook panel and shows it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using SearchBook.WebService;

namespace SearchBook
{
    public partial class BookCase : UserControl
    {
        Service1SoapClient ws = new Service1SoapClient();
        ImageUnit[] imageunit = new ImageUnit[20];

        public BookCase()
        {
            InitializeComponent();
            imageunit[0] = img0;
            imageunit[1] = img1;
            imageunit[2] = img2;
            imageunit[3] = img3;
            imageunit[4] = img4;
            imageunit[5] = img5;
            imageunit[6] = img6;
            imageunit[7] = img7;
            imageunit[8] = img8;
            imageunit[9] = img9;
            imageunit[10] = img10;
            imageunit[11] = img11;
            imageunit[12] = img12;
            imageunit[13] = img13;
            imageunit[14] = img14;
            BookCaseWebService(1);
            btnClose.Click += new RoutedEventHandler(btnClose_Click);
            btnGo.Click += new RoutedEventHandler(btnGo_Click);
            tbGo.Text = "1";
        }

        private void btnGo_Click(object sender, RoutedEventArgs e)
        {
            // Empty or non-numeric text in the page box leaves the grid as it is.
            int pageNum;
            if (!int.TryParse(tbGo.Text, out pageNum)) return;
            // Blanking first means tiles past the end of a shorter reply keep the "empty" marker
            // instead of the previous page's book.
            DataClear();
            // Calls the client directly, because the handler that BookCaseWebService attached to
            // the same client in the constructor fills the grid when this reply arrives.
            ws.ViewDbBookAsync(pageNum);
        }
        private void DataClear()
        {
            for (int i = 0; i <= 14; i++)
            {
                imageunit[i].setImage("empty");
            }
        }
        /// <summary>
        /// Attaches the grid-filling handler to the shared client, then starts the request for
        /// pPageNum.
        /// </summary>
        public void BookCaseWebService(int pageNum)
        {
            ws.ViewDbBookCompleted += new EventHandler<ViewDbBookCompletedEventArgs>(ws_ViewDbBookCompleted);
            ws.ViewDbBookAsync(pageNum);
        }
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Collapsed;
        }
        private void ws_ViewDbBookCompleted(object sender, ViewDbBookCompletedEventArgs e)
        {
            // Reply item i goes into tile i, so a reply of 4 books fills tiles 0 to 3 and leaves
            // tiles 4 to 14 as they were.
            for (int i = 0; i < e.Result.Count; i++)
            {
                imageunit[i].setImage(e.Result[i].image.ToString());
                imageunit[i].setTitle(e.Result[i].title.ToString());
                imageunit[i].setAuthor(e.Result[i].author.ToString());
                imageunit[i].setPrice(e.Result[i].price.ToString());
                imageunit[i].setContents(e.Result[i].contents.ToString());
                imageunit[i].MouseLeftButtonDown += new MouseButtonEventHandler(BookCase_MouseLeftButtonDown);
            }
        }
        private void BookCase_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The sender is the tile that was clicked, since the handler is attached to each
            // filled tile.
            ImageUnit curImageUnit = sender as ImageUnit;
            // A slot that a shorter page left "empty" holds no book to open.
            if (curImageUnit.ImageUrl == "empty") return;

            insertbook.txtTitle.Text = curImageUnit.Title;
            insertbook.txtAuthor.Text = curImageUnit.Author;
            insertbook.txtPrice.Text = curImageUnit.Price;
            insertbook.txtContents.Text = curImageUnit.Contents;
            // The stored URL must be absolute, because it is parsed with UriKind.Absolute.
            insertbook.imgImage.Source = new BitmapImage(new Uri(curImageUnit.ImageUrl, UriKind.Absolute));
            insertbook.txtHiddenImageUrl.Text = curImageUnit.ImageUrl;
            insertbook.Visibility = Visibility.Visible;
        }
    }
}
