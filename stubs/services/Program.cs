// Stand-in for the vendor's online DatabaseService, MessageService and LicenseService (SOAP) and
// for the version file of the program's update check, whose servers cannot be had.
// Usage: BenchStudioServices DATA_FOLDER --urls http://127.0.0.1:5075
// Published tests and what the message service receives are kept as files in DATA_FOLDER; the
// public scenes, the news and the newest version are read from scenes.xml, news.xml and
// version.txt beside the program.
using System.Data;
using System.Globalization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using BenchStudioGpu2015.cz.quaneno.database;
using SoapCore;

// Serves the three SOAP services and the version text over ASP.NET Core, with SoapCore mapping
// each service to its .asmx path. Each service is built once around the data folder and shared by
// every request. Published tests are kept as tests/ID.xml, and a new ID is one more than the
// highest file number. DatabaseService locks itself around insert, update and delete, and each
// message the message service receives is written to the next numbered file of its kind.
string dataFolder = Path.GetFullPath(args[0]);
Directory.CreateDirectory(Path.Combine(dataFolder, "tests"));

var builder = WebApplication.CreateBuilder(args.Skip(1).ToArray());
builder.Services.AddSoapCore();
builder.Services.AddSingleton(new DatabaseService(dataFolder));
builder.Services.AddSingleton(new MessageService(dataFolder));
builder.Services.AddSingleton(new LicenseService());
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<DatabaseService>("/Webservices/DatabaseService.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
((IApplicationBuilder)app).UseSoapEndpoint<MessageService>("/Webservices/MessageService.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
((IApplicationBuilder)app).UseSoapEndpoint<LicenseService>("/Webservices/LicenseService.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.MapGet("/Windows/BenchStudio/download/Benchstudio2015Version.txt", () => Results.Text(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "version.txt"))));
app.Run();

static class DataFiles
{
    public static BenchStudioDataSet Read(string fileName)
    {
        var dataSet = new BenchStudioDataSet();
        dataSet.ReadXml(Path.Combine(AppContext.BaseDirectory, fileName), XmlReadMode.IgnoreSchema);
        dataSet.AcceptChanges();
        return dataSet;
    }

    /// <summary>Writes the element into the next free numbered file NAME-N.xml of the folder.</summary>
    public static void Store(string folder, string name, XmlElement element)
    {
        lock (typeof(DataFiles))
        {
            int n = Directory.GetFiles(folder, name + "-*.xml").Length + 1;
            var document = new XmlDocument();
            document.AppendChild(document.ImportNode(element, true));
            document.Save(Path.Combine(folder, name + "-" + n + ".xml"));
        }
    }
}

[XmlType(Namespace = "http://quaneno.cz/webservices.database")]
public class ReturnSaveResult
{
    public bool Success { get; set; }
    public int IdTest { get; set; }
    public string Message { get; set; }
    public int ReturnValue { get; set; }
}

[ServiceContract(Namespace = Ns)]
public class DatabaseService
{
    const string Ns = "http://quaneno.cz/webservices.database";
    readonly string testsFolder;

    public DatabaseService(string dataFolder)
    {
        testsFolder = Path.Combine(dataFolder, "tests");
    }

    string TestFile(int idTest) => Path.Combine(testsFolder, idTest + ".xml");

    static ReturnSaveResult Refused(string message, int returnValue) =>
        new ReturnSaveResult { Success = false, Message = message, ReturnValue = returnValue };

    // Stand-in for the sign-in check: any non-empty password is taken.
    static bool SignedIn(string userPassword) => !string.IsNullOrEmpty(userPassword);

    ReturnSaveResult Save(XmlElement testXml, int idTest, int idUser, string userName, string userPassword, string message)
    {
        if (!SignedIn(userPassword)) return Refused("Wrong user name or password", 1);
        XmlElement tests = testXml.LocalName == "Tests" ? testXml : (XmlElement)testXml.SelectSingleNode("*[local-name()='Tests']");
        if (tests == null) return Refused("The test data are missing", 1);
        var document = new XmlDocument();
        document.AppendChild(document.ImportNode(tests, true));
        // The tester is the signed-in user.
        foreach (var (name, value) in new[] { ("IdTester", idUser.ToString()), ("TesterName", userName) })
            (document.DocumentElement[name] ?? document.DocumentElement.AppendChild(document.CreateElement(name))).InnerText = value;
        document.Save(TestFile(idTest));
        return new ReturnSaveResult { Success = true, IdTest = idTest, Message = message };
    }

    [OperationContract(Action = Ns + "/InsertTestToDB")]
    public ReturnSaveResult InsertTestToDB(XmlElement testXml, int idUser, string userName, string userEmail, string userPassword)
    {
        lock (this)
        {
            int idTest = Directory.GetFiles(testsFolder, "*.xml").Select(f => int.Parse(Path.GetFileNameWithoutExtension(f))).DefaultIfEmpty().Max() + 1;
            return Save(testXml, idTest, idUser, userName, userPassword, "The test was published");
        }
    }

    [OperationContract(Action = Ns + "/UpdateTestInDB")]
    public ReturnSaveResult UpdateTestInDB(XmlElement testXml, int idTest, int idUser, string userName, string userEmail, string userPassword)
    {
        lock (this)
        {
            if (!File.Exists(TestFile(idTest))) return Refused("The test is no longer in the public database", 2);
            return Save(testXml, idTest, idUser, userName, userPassword, "The test was updated");
        }
    }

    [OperationContract(Action = Ns + "/DeleteTestFromDB")]
    public ReturnSaveResult DeleteTestFromDB(int idTest, int idUser, string userName, string userEmail, string userPassword)
    {
        lock (this)
        {
            if (!SignedIn(userPassword)) return Refused("Wrong user name or password", 1);
            if (!File.Exists(TestFile(idTest))) return Refused("The test is no longer in the public database", 2);
            File.Delete(TestFile(idTest));
            return new ReturnSaveResult { Success = true, IdTest = idTest, Message = "The test was removed" };
        }
    }

    [OperationContract(Action = Ns + "/GetFrametimesByIdTest")]
    public byte[] GetFrametimesByIdTest(int idTest)
    {
        if (!File.Exists(TestFile(idTest))) return null;
        var document = new XmlDocument();
        document.Load(TestFile(idTest));
        string frameTimes = document.DocumentElement["FrameTimes"]?.InnerText ?? "";
        return frameTimes.Length > 0 ? Convert.FromBase64String(frameTimes) : null;
    }

    [OperationContract(Action = Ns + "/LoadTestsFromDB")]
    public BenchStudioDataSet.TestsDataTable LoadTestsFromDB(int top, int idScene, string gpuName, string cpuName)
    {
        var table = new BenchStudioDataSet.TestsDataTable();
        foreach (string file in Directory.GetFiles(testsFolder, "*.xml"))
        {
            var document = new XmlDocument();
            document.Load(file);
            DataRow row = table.NewRow();
            foreach (DataColumn column in table.Columns)
            {
                string text = document.DocumentElement[column.ColumnName]?.InnerText;
                if (!string.IsNullOrEmpty(text))
                    row[column] = column.DataType == typeof(DateTime)
                        ? DateTime.Parse(text, CultureInfo.InvariantCulture)
                        : Convert.ChangeType(text, column.DataType, CultureInfo.InvariantCulture);
            }
            row["IdTest"] = int.Parse(Path.GetFileNameWithoutExtension(file));
            if ((idScene == 0 || (int)row["IdScene"] == idScene)
                && Matches(row["GpuName"], gpuName) && Matches(row["CpuName"], cpuName))
                table.Rows.Add(row);
        }
        var newest = table.Select("", "TestDate DESC, IdTest DESC").Take(top > 0 ? top : int.MaxValue).ToList();
        var result = (BenchStudioDataSet.TestsDataTable)table.Clone();
        foreach (DataRow row in newest) result.ImportRow(row);
        result.AcceptChanges();
        return result;
    }

    static bool Matches(object value, string search) =>
        string.IsNullOrEmpty(search) || value.ToString().Contains(search, StringComparison.OrdinalIgnoreCase);

    [OperationContract(Action = Ns + "/LoadSceneFromDB")]
    public BenchStudioDataSet.TestScenesDataTable LoadSceneFromDB() => DataFiles.Read("scenes.xml").TestScenes.Copy() as BenchStudioDataSet.TestScenesDataTable;
}

[ServiceContract(Namespace = Ns)]
public class MessageService
{
    const string Ns = "http://quaneno.cz/webservices.message";
    readonly string folder;

    public MessageService(string dataFolder)
    {
        folder = dataFolder;
    }

    static XmlElement Element(string name, params (string Name, object Value)[] fields)
    {
        var document = new XmlDocument();
        XmlElement element = document.CreateElement(name);
        foreach (var (fieldName, value) in fields)
        {
            if (value is XmlNode node)
                element.AppendChild(element.OwnerDocument.CreateElement(fieldName)).AppendChild(document.ImportNode(node, true));
            else
                element.AppendChild(document.CreateElement(fieldName)).InnerText = value?.ToString() ?? "";
        }
        return element;
    }

    [OperationContract(Action = Ns + "/GetNews")]
    public BenchStudioDataSet.NewsDataTable GetNews(DateTime dateFrom)
    {
        var news = (BenchStudioDataSet.NewsDataTable)DataFiles.Read("news.xml").News.Copy();
        foreach (DataRow row in news.Select("DateNews < #" + dateFrom.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#"))
            news.Rows.Remove(row);
        return news;
    }

    [OperationContract(Action = Ns + "/SendEmail")]
    public bool SendEmail(string[] mailAddresses, string subject, string body)
    {
        DataFiles.Store(folder, "email", Element("Email", ("To", string.Join(";", mailAddresses ?? new string[0])), ("Subject", subject), ("Body", body)));
        return true;
    }

    [OperationContract(Action = Ns + "/SetFakeReportSimple")]
    public bool SetFakeReportSimple(int idTest, int reportingIdTester, string reportingTesterName, string reportingReason)
    {
        DataFiles.Store(folder, "fakereport", Element("FakeReport", ("IdTest", idTest), ("ReportingIdTester", reportingIdTester),
            ("ReportingTesterName", reportingTesterName), ("ReportingReason", reportingReason), ("ReportingDate", DateTime.Now.ToString("s"))));
        return true;
    }

    [OperationContract(Action = Ns + "/SendSceneProposal")]
    public bool SendSceneProposal(XmlElement sceneXml, int idUser, string userName)
    {
        DataFiles.Store(folder, "sceneproposal", Element("SceneProposal", ("IdUser", idUser), ("UserName", userName), ("Scene", sceneXml)));
        return true;
    }
}

/// <summary>The licence service refuses every user.</summary>
[ServiceContract(Namespace = Ns)]
public class LicenseService
{
    const string Ns = "http://quaneno.cz/webservices.license";

    [OperationContract(Action = Ns + "/ActivationCheck")]
    public string ActivationCheck(int idUser, string userName, string userEmail, string licenseKey, int machineId) => "0";

    [OperationContract(Action = Ns + "/TimeCheck")]
    public int TimeCheck(int idUser, string userEmail) => 1;   // UserAccountNotFound

    [OperationContract(Action = Ns + "/GetUserAccount")]
    public BenchStudioDataSet.BenchStudioGpuUsersDataTable GetUserAccount(int idUser, string userName, string userEmail) =>
        new BenchStudioDataSet.BenchStudioGpuUsersDataTable();
}
