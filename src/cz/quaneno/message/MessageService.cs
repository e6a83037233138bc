namespace BenchStudioGpu2015.cz.quaneno.message {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using BenchStudioGpu2015.cz.quaneno.database;

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="MessageServiceSoap", Namespace="http://quaneno.cz/webservices.message")]
    public class MessageService : SoapHttpClientProtocol {

        public MessageService() {
            this.Url = global::BenchStudioGpu2015.Properties.Settings.Default.BenchStudioGpu2015_cz_quaneno_message_MessageService;
        }

        [SoapDocumentMethodAttribute("http://quaneno.cz/webservices.message/GetNews", RequestNamespace="http://quaneno.cz/webservices.message", ResponseNamespace="http://quaneno.cz/webservices.message", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public BenchStudioDataSet.NewsDataTable GetNews(System.DateTime dateFrom) {
            object[] results = this.Invoke("GetNews", new object[] {
                        dateFrom});
            return ((BenchStudioDataSet.NewsDataTable)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://quaneno.cz/webservices.message/SendEmail", RequestNamespace="http://quaneno.cz/webservices.message", ResponseNamespace="http://quaneno.cz/webservices.message", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SendEmail(string[] mailAddresses, string subject, string body) {
            object[] results = this.Invoke("SendEmail", new object[] {
                        mailAddresses,
                        subject,
                        body});
            return ((bool)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://quaneno.cz/webservices.message/SetFakeReportSimple", RequestNamespace="http://quaneno.cz/webservices.message", ResponseNamespace="http://quaneno.cz/webservices.message", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SetFakeReportSimple(int idTest, int reportingIdTester, string reportingTesterName, string reportingReason) {
            object[] results = this.Invoke("SetFakeReportSimple", new object[] {
                        idTest,
                        reportingIdTester,
                        reportingTesterName,
                        reportingReason});
            return ((bool)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://quaneno.cz/webservices.message/SendSceneProposal", RequestNamespace="http://quaneno.cz/webservices.message", ResponseNamespace="http://quaneno.cz/webservices.message", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SendSceneProposal(System.Xml.XmlNode sceneXml, int idUser, string userName) {
            object[] results = this.Invoke("SendSceneProposal", new object[] {
                        sceneXml,
                        idUser,
                        userName});
            return ((bool)(results[0]));
        }
    }
}
