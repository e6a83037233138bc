/*
 * Renders each enabled chart row of the project data set into an image file in the project's
 * Exports folder, then writes an index.html page that shows them. Start walks the chart view,
 * choosing either the row's custom size or the instance default, and calls SaveChartAutoAsync for
 * each row. Every successful save appends an entry to imageList. After the loop,
 * AsyncCreateHtmlPage turns that list into the page and records its path in HtmlFile, and Start
 * opens that path through the shell. imageList is never cleared, so one instance keeps adding
 * entries across runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace BenchStudioGpu2015
{
  /// <summary>
  /// Export charts to image file and creates html index page.
  /// </summary>
  public class ExportCharts
    {
        public ImageFormat ImageType { get; set; }
        public int ResolutionWidth { get; set; }
        public int ResolutionHeight { get; set; }
        public string HtmlFile { get; private set; }

        /// <summary>
        /// Holds one entry per successfully saved image, in save order; CreateHtmlPage reads it to
        /// build the page.
        /// </summary>
        private List<imageToHtml> imageList;

        public ExportCharts()
        {
            // The saved export type is an index into Global.imgFormatList rather than a format
            // itself.
            ImageType = Global.imgFormatList[Properties.Settings.Default.ExportImageType];
            ResolutionWidth = Properties.Settings.Default.ExportImageWidth;
            ResolutionHeight = Properties.Settings.Default.ExportImageHeight;
            imageList = new List<imageToHtml>();
        }

        public ExportCharts(ImageFormat imageFormat, int resolutionWidth, int resolutionHeight)
        {
            ImageType = imageFormat;
            ResolutionWidth = resolutionWidth;
            ResolutionHeight = resolutionHeight;
            imageList = new List<imageToHtml>();
        }

        /// <summary>
        /// Class to store html image properties.
        /// </summary>
        private class imageToHtml
        {
            public string ImageFile { get; set; }
            public string ImageTitle { get; set; }
            public string ImageNote { get; set; }

            public imageToHtml(string imageTitle, string imageFile, string imageNote)
            {
                ImageTitle = imageTitle;
                ImageFile = imageFile;
                ImageNote = imageNote;
            }
        }

        /// <summary>
        /// UI start.
        /// </summary>
        public async void Start(dynamic progressBar)
        {
            // Integer division: with 3 charts each step is 33, so the bar ends at 99; with no
            // charts the loop never runs.
            int progStep = Global.projectDataSet.Charts.Count > 0 ? 100 / Global.projectDataSet.Charts.Count : 100;
            progressBar.Visible = true;

            foreach (DataRowView drView in Global.projectDataSet.Charts.DefaultView)
            {
                progressBar.Value += progStep;

                // Pumps pending window messages so the progress bar repaints inside this UI-thread
                // loop.
                Application.DoEvents();

                if ((bool)drView["Enable"])
                {
                    // A row with CustomResolution set overrides both dimensions; otherwise the
                    // instance defaults apply.
                    int resWidth = (bool)drView["CustomResolution"] ? (int)drView["CustomWidth"] : ResolutionWidth,
                        resHeight = (bool)drView["CustomResolution"] ? (int)drView["CustomHeight"] : ResolutionHeight;

                    await SaveChartAutoAsync(Global.chartTypeDictionary[(int)drView["IdChart"]].ChartType, 
                        (int)drView["IdChart"], resWidth, resHeight, drView);

                    Application.DoEvents();
                }
            }

            // The per-chart results are not checked here; the page is opened only when it was
            // actually written.
            if (await AsyncCreateHtmlPage()) Process.Start(HtmlFile);
        }

        /// <summary>
        /// Async saving image file.
        /// </summary>
        public async Task<bool> SaveChartAutoAsync(Type chartControlType, int idChart,
            int resWidth, int resHeight, DataRowView chartDataRowView)
        {
            // Runs SaveChartAuto on the calling thread and wraps its result in an already
            // completed task.
            return await Task.FromResult(SaveChartAuto(chartControlType, idChart, resWidth, resHeight, chartDataRowView));
        }

        private bool SaveChartAuto(Type chartControlType, int idChart, int resWidth, int resHeight, DataRowView chartDataRowView)
        {
            // The chart type must have a constructor taking a ChartProperties. Because the
            // instance is dynamic, its members are resolved at run time.
            dynamic ctr = Activator.CreateInstance
                (chartControlType, new object[] { new ChartProperties(chartDataRowView) });

            string fileName = ctr.ChartFilePrefix;
            // The size is applied before LoadData so the data is loaded into a control that is
            // already at export size.
            ctr.Size = new Size(resWidth, resHeight);

            ctr.LoadData();

            // Trial builds add a title docked to the first chart area and append a suffix to both
            // axis titles, so at least one chart area must exist.
            if (Global.IsTrial)
            {
                Chart ch = ctr.ChartControl;
                Title t = new Title("www.vendor.example", Docking.Left,     
                    new Font("Microsoft Sans Serif", 20, FontStyle.Bold), 
                    Color.Gray);

                t.Alignment = ContentAlignment.MiddleCenter;
                t.DockedToChartArea = ch.ChartAreas[0].Name;
                ch.ChartAreas[0].AxisX.Title += " - Trial version";
                ch.ChartAreas[0].AxisY.Title += " - Trial version";
                ch.Titles.Add(t);
            }

            string directory = Path.Combine(Global.projectDataSet.Project[0]["ProjectDirectory"].ToString(),
                "Exports");

            // With a prefix of "fps" and the Png format, this yields Exports\fps.Png.
            string imageFile = Path.Combine(directory, fileName + "." + ImageType.ToString());

            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            try
            {
                ctr.ChartControl.SaveImage(imageFile, ImageType);
                // The entry is added only after SaveImage succeeds, so failed charts never reach
                // the page.
                imageList.Add(new imageToHtml(ctr.ChartName, imageFile,
                    Global.chartTypeDictionary[idChart].ChartNote));

                ctr.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                // The failure is shown to the user, and the control is still disposed before
                // returning false.
                MessageBox.Show(ex.Message, "Bench Studio GPU 2015");
                ctr.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Async creating html page.
        /// </summary>
        public async Task<bool> AsyncCreateHtmlPage()
        {
            return await Task.FromResult(CreateHtmlPage());
        }

        /// <summary>
        /// Creating html file with all exported chart images.
        /// </summary>
        private bool CreateHtmlPage()   
        {
            List<string> html = new List<string>();
            
            html.Add("<html style='margin: 10px; padding: 10px'>");
            html.Add("<body style='font-family: Arial, Helvetica, sans-serif; color: #FFFFFF; background-color: #333333';>");
            html.Add("<head><title>Bench Studio GPU 2015</title></head>");

            html.Add("<h1>PROJECT: " + Global.projectDataSet.Project[0].ProjectName + "</h1>");

            foreach (imageToHtml image in imageList)
            {
                html.Add("<h3 style='color: #FFFF80'>" + image.ImageTitle + "</h3>");
                html.Add("<p><i>" + image.ImageNote + "</i></p>");
                // Only the file name is used, which works because index.html is written into the
                // same Exports folder.
                html.Add("<p><img alt='' src='" + Path.GetFileName(image.ImageFile) + "' /></p></br>");
            }

            html.Add("<p>Report created: " + DateTime.Now.ToString() + "</p>");

            html.Add("</html>");
            html.Add("</body>");

            // This folder is not created here. If no image was saved and it is missing, the write
            // throws and the catch below reports it.
            string directory = Path.Combine(Global.projectDataSet.Project[0]["ProjectDirectory"].ToString(),
                "Exports");

            string file = Path.Combine(directory, "index.html");

            try
            {
                File.WriteAllLines(file, html);
                // HtmlFile is set only on success and is reset to empty on failure.
                HtmlFile = file;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Bench Studio GPU 2015");
                HtmlFile = string.Empty;
                return false;
            }
        }
    }
}
