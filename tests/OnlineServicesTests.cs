using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using BenchStudioGpu2015.cz.quaneno.database;
using BenchStudioGpu2015.cz.quaneno.license;
using Xunit;

namespace BenchStudioGpu2015.Tests
{
    /// <summary>
    /// Starts the services stand-in (stubs/services, built when missing) on a free loopback port
    /// with a temporary data folder and points the program's three service URL settings and its
    /// version check's URL at it.
    /// </summary>
    public sealed class ServicesFixture : IDisposable
    {
        static readonly string[] UrlSettings = { "BenchStudioGpu2015_cz_quaneno_database_DatabaseService", "BenchStudioGpu2015_cz_quaneno_message_MessageService",
            "BenchStudioGpu2015_cz_quaneno_license_LicenseService", "ProductCheckUrl" };
        static readonly string[] Paths = { "/Webservices/DatabaseService.asmx", "/Webservices/MessageService.asmx",
            "/Webservices/LicenseService.asmx", "/Windows/BenchStudio/download/Benchstudio2015Version.txt" };
        readonly Process server;
        readonly ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(Messaging).Assembly
            .GetType("BenchStudioGpu2015.Properties.Settings").GetProperty("Default").GetValue(null);
        readonly object[] oldUrls;
        public readonly string DataDir = TestHelpers.NewTempDir();

        public ServicesFixture()
        {
            string project = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/services"));
            string dll = Path.Combine(project, "bin/Debug/net10.0/BenchStudioServices.dll");
            if (!File.Exists(dll))
                Run("dotnet", "build \"" + project + "\" -v q").WaitForExit();

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            server = Run("dotnet", string.Format("\"{0}\" \"{1}\" --urls http://127.0.0.1:{2} --Logging:LogLevel:Default=Warning", dll, DataDir, port));
            TestHelpers.WaitFor(() => Listening(port), 60000);

            oldUrls = UrlSettings.Select(s => settings[s]).ToArray();
            for (int i = 0; i < UrlSettings.Length; i++)
                settings[UrlSettings[i]] = "http://127.0.0.1:" + port + Paths[i];
        }

        static Process Run(string file, string arguments)
        {
            return Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false });
        }

        static bool Listening(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            for (int i = 0; i < UrlSettings.Length; i++)
                settings[UrlSettings[i]] = oldUrls[i];
            server.Kill();
            server.WaitForExit();
            Directory.Delete(DataDir, true);
        }
    }

    /// <summary>
    /// The program's online jobs (publishing, the public tests, news, messages, licence) through its
    /// own classes against the services stand-in.
    /// </summary>
    [Collection("Global project")]
    public class OnlineServicesTests : IClassFixture<ServicesFixture>
    {
        static readonly Type GlobalType = typeof(Messaging).Assembly.GetType("BenchStudioGpu2015.Global");
        static readonly Type LicensingType = typeof(Messaging).Assembly.GetType("BenchStudioGpu2015.Licensing");
        readonly ServicesFixture services;

        public OnlineServicesTests(ServicesFixture services)
        {
            this.services = services;
        }

        /// <summary>The XML that frmTests publishes for a local test row.</summary>
        static XmlDocument TestXml(string testName, int idScene, string gpuName, string cpuName, DateTime testDate, byte[] frameTimes)
        {
            var table = new BenchStudioGpu2015DataSet.TestsDataTable();
            DataRow row = table.NewRow();
            foreach (DataColumn column in table.Columns)
                if (!column.AllowDBNull && column.DefaultValue == DBNull.Value)
                    row[column] = column.DataType == typeof(string) ? "x" : column.DataType == typeof(DateTime) ? (object)testDate : Convert.ChangeType(1, column.DataType);
            row["TestName"] = testName; row["IdScene"] = idScene; row["GpuName"] = gpuName; row["CpuName"] = cpuName;
            row["AverageFps"] = 61.5; row["GpuColor"] = "#FF0000";
            table.Rows.Add(row);
            return new XmlExportImport().CreateTestXmlDocument(table.DefaultView[0], frameTimes);
        }

        static ReturnSaveResult Publish(XmlDocument xml, string password = "secret")
        {
            return new XmlExportImport().InsertTestToDbAsync(xml, 10, "Tester", "tester@mail.example", password).Result;
        }

        static object Licensing(string method, params object[] args)
        {
            object result = LicensingType.GetMethod(method).Invoke(Activator.CreateInstance(LicensingType, true), args);
            return result is Task ? result.GetType().GetProperty("Result").GetValue(result) : result;
        }

        [Fact]
        public void Published_test_is_updated_serves_its_frame_times_and_is_deleted()
        {
            var export = new XmlExportImport();
            byte[] frames = Encoding.UTF8.GetBytes("frame times");

            ReturnSaveResult published = Publish(TestXml("First", 1, "GPU A", "CPU A", new DateTime(2015, 5, 1), frames));
            Assert.True(published.Success, published.Message);
            Assert.True(published.IdTest > 0);
            Assert.Equal(frames, export.GetFrametimesByIdTestAsync(published.IdTest).Result);

            ReturnSaveResult updated = export.UpdateTestInDbAsync(TestXml("Renamed", 1, "GPU A", "CPU A", new DateTime(2015, 5, 1), null),
                published.IdTest, 10, "Tester", "tester@mail.example", "secret").Result;
            Assert.True(updated.Success, updated.Message);
            using (var service = new DatabaseService())
                Assert.Equal("Renamed", service.LoadTestsFromDB(0, 0, "", "").Select("IdTest = " + published.IdTest)[0]["TestName"]);

            Assert.True(export.DeleTestFromDbAsync(published.IdTest, 10, "Tester", "tester@mail.example", "secret").Result.Success);
            ReturnSaveResult again = export.DeleTestFromDbAsync(published.IdTest, 10, "Tester", "tester@mail.example", "secret").Result;
            Assert.False(again.Success);
            Assert.Equal(2, again.ReturnValue);
        }

        [Fact]
        public void Publish_without_password_is_refused()
        {
            ReturnSaveResult result = Publish(TestXml("No password", 1, "GPU A", "CPU A", DateTime.Today, null), "");
            Assert.False(result.Success);
            Assert.Equal(0, result.IdTest);
        }

        [Fact]
        public void Public_tests_are_filtered_by_scene_gpu_and_cpu_newest_first_within_top()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            Publish(TestXml("Old", 2, "Radeon " + tag, "Core i7", new DateTime(2015, 1, 1), null));
            Publish(TestXml("New", 2, "Radeon " + tag, "Core i7", new DateTime(2015, 2, 1), null));
            Publish(TestXml("Other scene", 3, "Radeon " + tag, "Core i7", new DateTime(2015, 3, 1), null));
            Publish(TestXml("Other CPU", 2, "Radeon " + tag, "FX 8350", new DateTime(2015, 4, 1), null));

            using (var service = new DatabaseService())
            {
                BenchStudioDataSet.TestsDataTable tests = service.LoadTestsFromDB(10, 2, "radeon " + tag, "i7");
                Assert.Equal(new[] { "New", "Old" }, tests.Select(r => (string)r["TestName"]));
                Assert.Equal("Tester", tests[0]["TesterName"]);
                Assert.Equal(10, tests[0]["IdTester"]);
                Assert.Single(service.LoadTestsFromDB(1, 0, tag, ""));
            }
        }

        [Fact]
        public void Public_scenes_come_from_the_scenes_file()
        {
            using (var service = new DatabaseService())
            {
                BenchStudioDataSet.TestScenesDataTable scenes = service.LoadSceneFromDB();
                Assert.Equal(new[] { 1, 2, 3 }, scenes.Select(r => r.IdScene));
                Assert.Equal("Heaven Extreme", scenes[0]["SceneName"]);
            }
        }

        [Fact]
        public void Public_test_is_added_to_the_project_with_its_frame_times()
        {
            string dir = TestHelpers.NewTempDir();
            var project = (ProjectsDataSet)GlobalType.GetField("projectDataSet").GetValue(null);
            project.Clear();
            project.Project.AddProjectRow("P", "", 0, "", "", "", "", dir, "P.bsx");
            string header = ((System.Collections.Generic.Dictionary<int, LogFileType>)GlobalType.GetField("logFileTypes").GetValue(null))[5].Header;
            byte[] frames = Encoding.UTF8.GetBytes(header + "\n16.000,16.000,62.5\n17.000,16.500,58.8\n");
            int idGlobal = Publish(TestXml("Public", 1, "GPU P", "CPU P", DateTime.Today, frames)).IdTest;
            try
            {
                using (var service = new DatabaseService())
                {
                    BenchStudioDataSet.TestsDataTable tests = service.LoadTestsFromDB(0, 0, "GPU P", "");
                    tests.DefaultView.RowFilter = "IdTest = " + idGlobal;
                    var add = (Task<bool>)GlobalType.GetMethod("AddGlobalTestToProjectAsync").Invoke(null, new object[] { tests.DefaultView[0] });
                    Assert.True(add.Result);
                }
                ProjectsDataSet.TestsRow added = project.Tests.Single();
                Assert.Equal(idGlobal, added.IdTestGlobal);
                Assert.Equal("Public", added["TestName"]);
                Assert.Equal(2, File.ReadAllLines(added.GpuDataFile).Length - 1);
            }
            finally
            {
                project.Clear();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void News_are_those_dated_on_or_after_the_date_asked()
        {
            var news = new Messaging().GetNewsAsync(new DateTime(2015, 6, 15)).Result;
            Assert.Equal(new[] { "New public test scenes" }, news.Select(r => (string)r["TitleNews"]));
            Assert.Equal(new DateTime(2015, 6, 15), news[0].DateNews.Date);
            Assert.StartsWith("http", (string)news[0]["UrlNews"]);
        }

        static string Stored(string dir, string name)
        {
            return File.ReadAllText(Directory.GetFiles(dir, name + "-*.xml").OrderBy(File.GetLastWriteTime).Last());
        }

        [Fact]
        public void Email_is_sent()
        {
            Assert.True(new Messaging().SendEmail(new[] { "me@mail.example" }, "Feedback", "Nice program").Result);
            Assert.Contains("Nice program", Stored(services.DataDir, "email"));
        }

        [Fact]
        public void Fake_report_is_sent()
        {
            Assert.True(new Messaging().SetFakeReportSimple(42, "Numbers too good").Result);
            string report = Stored(services.DataDir, "fakereport");
            Assert.Contains("<IdTest>42</IdTest>", report);
            Assert.Contains("Numbers too good", report);
        }

        [Fact]
        public void Scene_proposal_is_sent()
        {
            var table = new DataTable();
            table.Columns.Add("SceneName");
            table.Rows.Add("Proposed scene");
            var messaging = new Messaging();
            Assert.True(messaging.SendSceneProposal(messaging.CreateSceneXmlDocument(table.DefaultView[0])).Result);
            Assert.Contains("<SceneName>Proposed scene</SceneName>", Stored(services.DataDir, "sceneproposal"));
        }

        [Fact]
        public void Licence_service_refuses_activation_and_time_check()
        {
            Assert.Equal("0", Licensing("ActivationCheckAsync", 10, "Tester", "tester@mail.example", "AAAAA-AAAAA-AAAAA-AAAAA"));
            Assert.Equal("UserAccountNotFound", Licensing("TimeCheckAsync", 10, "tester@mail.example").ToString());
        }

        [Fact]
        public void Time_check_without_the_service_is_a_time_out()
        {
            var settings = (ApplicationSettingsBase)typeof(Messaging).Assembly.GetType("BenchStudioGpu2015.Properties.Settings").GetProperty("Default").GetValue(null);
            object url = settings["BenchStudioGpu2015_cz_quaneno_license_LicenseService"];
            settings["BenchStudioGpu2015_cz_quaneno_license_LicenseService"] = "http://127.0.0.1:1/Webservices/LicenseService.asmx";
            try
            {
                Assert.Equal("TimeOut", Licensing("TimeCheckAsync", 10, "tester@mail.example").ToString());
            }
            finally
            {
                settings["BenchStudioGpu2015_cz_quaneno_license_LicenseService"] = url;
            }
        }

        [Fact]
        public void My_account_shows_that_the_licence_service_found_no_account()
        {
            var form1 = new Form1();
            try
            {
                var shown = TestHelpers.Answering(DialogResult.OK, () => TestHelpers.Click(form1, "userAccountToolStripButton_Click"));
                Assert.Equal(new[] { "Bench Studio GPU 2015 No user account was found" }, shown);
            }
            finally
            {
                // The solution explorer stays bound to the static project data set after Dispose.
                var explorer = (frmSolutionExplorer)GlobalType.GetField("solutionWnd").GetValue(null);
                explorer.projectBindingSource.DataSource = null;
                explorer.testsBindingSource.DataSource = null;
                form1.Dispose();
            }
        }

        [Fact]
        public void Trial_key_written_at_first_start_is_refused()
        {
            Licensing("CreateAppRegRootKeys");
            var args = new object[] { null };
            object licensing = Activator.CreateInstance(LicensingType, true);
            Assert.False((bool)LicensingType.GetMethod("ValidateLicenseKey").Invoke(licensing, args));
            Assert.Equal("The license key appears to be invalid", args[0]);
            Assert.True((bool)GlobalType.GetField("IsTrial").GetValue(null));
            int machineId = (int)LicensingType.GetProperty("GetMachineIdReal").GetValue(licensing);
            Assert.InRange(machineId, 0, 99999);
        }
    }
}
