/*
 * Root page that switches between the book-case page and the open-API page with its two image
 * buttons.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace SearchBook
{
    public partial class MainView : UserControl
    {
        public MainView()
        {
            InitializeComponent();
            btnImgOpenApi.Click += new RoutedEventHandler(btnImgOpenApi_Click);
            btnImgBookCase.Click += new RoutedEventHandler(btnImgBookCase_Click);
        }

        private void btnImgBookCase_Click(object sender, RoutedEventArgs e)
        {
            // Only makes the book-case page visible; openApiPage keeps whatever visibility it had.
            bookCasePage.Visibility = Visibility.Visible;
        }

        private void btnImgOpenApi_Click(object sender, RoutedEventArgs e)
        {
            bookCasePage.Visibility = Visibility.Collapsed;
            openApiPage.Visibility = Visibility.Visible;
        }
    }
}
