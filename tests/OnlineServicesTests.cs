/*
 * Runs the program's online features against a local web service process. ServicesFixture builds
 * the project under stubs/services when its assembly is absent, starts it on a free loopback port
 * and rewrites four URL settings to point at it. On Dispose it restores those settings, stops the
 * process and deletes its data folder. IClassFixture shares one fixture across all
 * OnlineServicesTests, and the Collection attribute keeps these tests from running in parallel
 * with others in the same collection. The tests reach program types such as Global, Licensing and
 * Settings by name through reflection.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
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
        /// <summary>
        /// UrlSettings and Paths are parallel: entry i of one pairs with entry i of the other, so
        /// both must keep the same length and order.
        /// </summary>
        static readonly string[] UrlSettings = { "BenchStudioGpu2015_cz_quaneno_database_DatabaseService", "BenchStudioGpu2015_cz_quaneno_message_MessageService",
            "BenchStudioGpu2015_cz_quaneno_license_LicenseService", "ProductCheckUrl" };
        static readonly string[] Paths = { "/Webservices/DatabaseService.asmx", "/Webservices/MessageService.asmx",
            "/Webservices/LicenseService.asmx", "/Windows/BenchStudio/download/Benchstudio2015Version.txt" };
        readonly Process server;
        /// <summary>
        /// Settings.Default is fetched by reflection, and its indexer reads and writes a setting by
        /// name.
        /// </summary>
        readonly ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(Messaging).Assembly
            .GetType("BenchStudioGpu2015.Properties.Settings").GetProperty("Default").GetValue(null);
        readonly object[] oldUrls;
        public readonly string DataDir = TestHelpers.NewTempDir();

        public ServicesFixture()
        {
            // The project lies four levels above the test output folder; an existing build is
            // reused.
            string project = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/services"));
            string dll = Path.Combine(project, "bin/Debug/net10.0/BenchStudioServices.dll");
            if (!File.Exists(dll))
                Run("dotnet", "build \"" + project + "\" -v q").WaitForExit();

            // Binding to port 0 lets the system pick a free port, which is read and then released
            // for the server to take.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            server = Run("dotnet", string.Format("\"{0}\" \"{1}\" --urls http://127.0.0.1:{2} --Logging:LogLevel:Default=Warning", dll, DataDir, port));
            // Polls until a TCP connection to the port succeeds, with 60000 as the limit.
            TestHelpers.WaitFor(() => Listening(port), 60000);

            // The old values are saved before any is changed, so Dispose can put each one back.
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

        /// <summary>
        /// The URLs are restored first; the data folder is deleted only after the process has
        /// exited.
        /// </summary>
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
    /// The program's online jobs (news, the licence check, the user account) through its own classes
    /// against the services stand-in.
    /// </summary>
    [Collection("Global project")]
    public class OnlineServicesTests : IClassFixture<ServicesFixture>
    {
        static readonly Type GlobalType = typeof(Messaging).Assembly.GetType("BenchStudioGpu2015.Global");
        static readonly Type LicensingType = typeof(Messaging).Assembly.GetType("BenchStudioGpu2015.Licensing");

        /// <summary>
        /// Each call builds a new Licensing through a possibly non-public constructor and, when the
        /// result is a Task, blocks on its Result.
        /// </summary>
        static object Licensing(string method, params object[] args)
        {
            object result = LicensingType.GetMethod(method).Invoke(Activator.CreateInstance(LicensingType, true), args);
            return result is Task ? result.GetType().GetProperty("Result").GetValue(result) : result;
        }

        [Fact]
        public void News_are_those_dated_on_or_after_the_date_asked()
        {
            var news = new Messaging().GetNewsAsync(new DateTime(2015, 6, 15)).Result;
            Assert.Equal(new[] { "New public test scenes" }, news.Select(r => (string)r["TitleNews"]));
            Assert.Equal(new DateTime(2015, 6, 15), news[0].DateNews.Date);
            Assert.StartsWith("http", (string)news[0]["UrlNews"]);
        }

        [Fact]
        public void Time_check_without_the_service_is_a_time_out()
        {
            var settings = (ApplicationSettingsBase)typeof(Messaging).Assembly.GetType("BenchStudioGpu2015.Properties.Settings").GetProperty("Default").GetValue(null);
            object url = settings["BenchStudioGpu2015_cz_quaneno_license_LicenseService"];
            // Points the licence service at port 1 on loopback; the finally block restores the
            // fixture's URL for the other tests.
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
                // Answering closes each message box with OK and returns the texts shown, here just
                // one.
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
            // ValidateLicenseKey reports its message through its one parameter, which reflection
            // copies back into args[0].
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
