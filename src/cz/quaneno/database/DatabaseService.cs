namespace BenchStudioGpu2015.cz.quaneno.database {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="DatabaseServiceSoap", Namespace="http://quaneno.cz/webservices.database")]
    public class DatabaseService : SoapHttpClientProtocol {

        public DatabaseService() {
            this.Url = global::BenchStudioGpu2015.Properties.Settings.Default.BenchStudioGpu2015_cz_quaneno_database_DatabaseService;
        }

        [SoapDocumentMethodAttribute("http://quaneno.cz/webservices.database/InsertTestToDB", RequestNamespace="http://quaneno.cz/webservices.database", ResponseNamespace="http://quaneno.cz/webservices.database", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ReturnSaveResult InsertTestToDB(System.Xml.XmlNode testXml, int idUser, string userName, string userEmail, string userPassword) {
            object[] results = this.Invoke("InsertTestToDB", new object[] {
                        testXml,
                        idUser,
                        userName,
                        userEmail,
                        userPassword});
            return ((ReturnSaveResult)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://quaneno.cz/webservices.database/UpdateTestInDB", RequestNamespace="http://quaneno.cz/webservices.database", ResponseNamespace="http://quaneno.cz/webservices.database", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ReturnSaveResult UpdateTestInDB(System.Xml.XmlNode testXml, int idTest, int idUser, string userName, string userEmail, string userPassword) {
            object[] results = this.Invoke("UpdateTestInDB", new object[] {
                        testXml,
                        idTest,
                        idUser,
                        userName,
                        userEmail,
                        userPassword});
            return ((ReturnSaveResult)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://quaneno.cz/webservices.database/DeleteTestFromDB", RequestNamespace="http://quaneno.cz/webservices.database", ResponseNamespace="http://quaneno.cz/webservices.database", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ReturnSaveResult DeleteTestFromDB(int idTest, int idUser, string userName, string userEmail, string userPassword) {
            object[] results = this.Invoke("DeleteTestFromDB", new object[] {
                        idTest,
                        idUser,
                        userName,
                        userEmail,
                        userPassword});
            return ((ReturnSaveResult)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://quaneno.cz/webservices.database/GetFrametimesByIdTest", RequestNamespace="http://quaneno.cz/webservices.database", ResponseNamespace="http://quaneno.cz/webservices.database", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFrametimesByIdTest(int idTest) {
            object[] results = this.Invoke("GetFrametimesByIdTest", new object[] {
                        idTest});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// The public tests, newest first, at most top rows; idScene 0 and empty names match any.
        /// </summary>
        [SoapDocumentMethodAttribute("http://quaneno.cz/webservices.database/LoadTestsFromDB", RequestNamespace="http://quaneno.cz/webservices.database", ResponseNamespace="http://quaneno.cz/webservices.database", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public BenchStudioDataSet.TestsDataTable LoadTestsFromDB(int top, int idScene, string gpuName, string cpuName) {
            object[] results = this.Invoke("LoadTestsFromDB", new object[] {
                        top,
                        idScene,
                        gpuName,
                        cpuName});
            return ((BenchStudioDataSet.TestsDataTable)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://quaneno.cz/webservices.database/LoadSceneFromDB", RequestNamespace="http://quaneno.cz/webservices.database", ResponseNamespace="http://quaneno.cz/webservices.database", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public BenchStudioDataSet.TestScenesDataTable LoadSceneFromDB() {
            object[] results = this.Invoke("LoadSceneFromDB", new object[0]);
            return ((BenchStudioDataSet.TestScenesDataTable)(results[0]));
        }
    }

    /// <summary>
    /// Answer of a publish, update or delete; ReturnValue 2 means the test is no longer online.
    /// </summary>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [XmlTypeAttribute(Namespace="http://quaneno.cz/webservices.database")]
    public class ReturnSaveResult {

        public bool Success { get; set; }

        public int IdTest { get; set; }

        public string Message { get; set; }

        public int ReturnValue { get; set; }
    }
}
