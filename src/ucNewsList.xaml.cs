/*
 * Lists news rows from a data table and opens a row's link with Process.Start when its button is
 * clicked; ShowData must be called to fill the list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data;

namespace BenchStudioGpu2015
{
    /// <summary>
    /// Interaction logic for ucNewsList.xaml
    /// </summary>
    public partial class ucNewsList : UserControl
    {
        public ucNewsList()
        {
            InitializeComponent();
        }

        public void ShowData(cz.quaneno.database.BenchStudioDataSet.NewsDataTable newsTable)
        {
            newsListBox.ItemsSource = newsTable;
        }


        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button b = (sender as Button);
            // Each button's DataContext is its row's DataRowView, because the list box is bound to
            // the table and lists its rows as views.
            DataRowView row = (DataRowView)b.DataContext;

            Uri newsUri;
            // Only absolute http or https links are opened; anything else, including text that
            // does not parse, is ignored without a message.
            if (Uri.TryCreate(row["UrlNews"].ToString(), UriKind.Absolute, out newsUri)
                && (newsUri.Scheme == Uri.UriSchemeHttp || newsUri.Scheme == Uri.UriSchemeHttps))
            {
                System.Diagnostics.Process.Start(newsUri.AbsoluteUri);
            }
        }
    }
}
