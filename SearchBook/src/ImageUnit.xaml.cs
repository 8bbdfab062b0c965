/*
 * One book tile: it shows an image and holds the book's title, author, price, contents and image
 * URL in public fields that BookCase fills through the setters and reads back on click.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace SearchBook
{
    public partial class ImageUnit : UserControl
    {
        public string Title = "";
        public string Author = "";
        public string Price = "";
        public string Contents = "";
        public string ImageUrl = "";
        public ImageUnit()
        {
            InitializeComponent();
        }
        public void setImage(string pImageUrl)
        {
            ImageUrl = pImageUrl;
            // "empty" marks a slot with no book: a fixed placeholder picture is shown, but
            // ImageUrl still keeps "empty" so click handlers can tell the slot is blank.
            if (pImageUrl != "empty")
            {
                imgUnit.Source = new BitmapImage(new Uri(pImageUrl, UriKind.Absolute));
            }
            else
            {
                imgUnit.Source = new BitmapImage(new Uri("http://upload.wikimedia.org/wikipedia/commons/5/59/Empty.png", UriKind.Absolute));
            }
        }
        public void setTitle(string pTitle)
        {
            Title = pTitle;
        }
        public void setAuthor(string pAuthor)
        {
            Author = pAuthor;
        }
        public void setPrice(string pPrice)
        {
            Price = pPrice;
        }
        public void setContents(string pContents)
        {
            Contents = pContents;
        }
    }
}
