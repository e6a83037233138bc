using System;
using System.Threading.Tasks;
using WeifenLuo.WinFormsUI.Docking;
using BenchStudioGpu2015.cz.quaneno.database;

namespace BenchStudioGpu2015
{
    public partial class frmNews : DockContent
    {
        public frmNews()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fetches the news dated on or after dateFrom and shows them; no news (or a failed fetch)
        /// leaves the list empty.
        /// </summary>
        public async Task LoadData(DateTime dateFrom)
        {
            BenchStudioDataSet.NewsDataTable newsTable = await new Messaging().GetNewsAsync(dateFrom);

            LoadData(newsTable ?? new BenchStudioDataSet.NewsDataTable());
        }

        public void LoadData(BenchStudioDataSet.NewsDataTable newsTable)
        {
            ((ucNewsList)newsListControl).ShowData(newsTable);

            if (newsTable.Count == 0)
            {
                return;
            }

            // The news shown here are not asked for again: the next check starts the day after the
            // newest of them.
            DateTime lastNewsDate = Global.LastNewsDate;
            foreach (BenchStudioDataSet.NewsRow newsRow in newsTable)
            {
                if (newsRow.DateNews.Date.AddDays(1) > lastNewsDate)
                {
                    lastNewsDate = newsRow.DateNews.Date.AddDays(1);
                }
            }

            if (lastNewsDate > Global.LastNewsDate)
            {
                Global.LastNewsDate = lastNewsDate;
                new Licensing().LastNewsDateReg = lastNewsDate;
            }
        }
    }
}
