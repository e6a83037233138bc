namespace BenchStudioGpu2015.cz.quaneno.license {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="LicenseServiceSoap", Namespace="http://quaneno.cz/webservices.license")]
    public class LicenseService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ActivationCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback TimeCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserAccountOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public LicenseService() {
            this.Url = global::BenchStudioGpu2015.Properties.Settings.Default.BenchStudioGpu2015_cz_quaneno_license_LicenseService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event ActivationCheckCompletedEventHandler ActivationCheckCompleted;
        
        public event TimeCheckCompletedEventHandler TimeCheckCompleted;
        
        public event GetUserAccountCompletedEventHandler GetUserAccountCompleted;

        [SoapDocumentMethodAttribute("http://quaneno.cz/webservices.license/ActivationCheck", RequestNamespace="http://quaneno.cz/webservices.license", ResponseNamespace="http://quaneno.cz/webservices.license", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActivationCheck(int idUser, string userName, string userEmail, string licenseKey, int machineId) {
            object[] results = this.Invoke("ActivationCheck", new object[] {
                        idUser,
                        userName,
                        userEmail,
                        licenseKey,
                        machineId});
            return ((string)(results[0]));
        }
        
        public void ActivationCheckAsync(int idUser, string userName, string userEmail, string licenseKey, int machineId) {
            this.ActivationCheckAsync(idUser, userName, userEmail, licenseKey, machineId, null);
        }
        
        public void ActivationCheckAsync(int idUser, string userName, string userEmail, string licenseKey, int machineId, object userState) {
            if ((this.ActivationCheckOperationCompleted == null)) {
                this.ActivationCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActivationCheckOperationCompleted);
            }
            this.InvokeAsync("ActivationCheck", new object[] {
                        idUser,
                        userName,
                        userEmail,
                        licenseKey,
                        machineId}, this.ActivationCheckOperationCompleted, userState);
        }
        
        private void OnActivationCheckOperationCompleted(object arg) {
            if ((this.ActivationCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActivationCheckCompleted(this, new ActivationCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://quaneno.cz/webservices.license/TimeCheck", RequestNamespace="http://quaneno.cz/webservices.license", ResponseNamespace="http://quaneno.cz/webservices.license", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TimeCheck(int idUser, string userEmail) {
            object[] results = this.Invoke("TimeCheck", new object[] {
                        idUser,
                        userEmail});
            return ((int)(results[0]));
        }
        
        public void TimeCheckAsync(int idUser, string userEmail) {
            this.TimeCheckAsync(idUser, userEmail, null);
        }
        
        public void TimeCheckAsync(int idUser, string userEmail, object userState) {
            if ((this.TimeCheckOperationCompleted == null)) {
                this.TimeCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTimeCheckOperationCompleted);
            }
            this.InvokeAsync("TimeCheck", new object[] {
                        idUser,
                        userEmail}, this.TimeCheckOperationCompleted, userState);
        }
        
        private void OnTimeCheckOperationCompleted(object arg) {
            if ((this.TimeCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TimeCheckCompleted(this, new TimeCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://quaneno.cz/webservices.license/GetUserAccount", RequestNamespace="http://quaneno.cz/webservices.license", ResponseNamespace="http://quaneno.cz/webservices.license", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BenchStudioGpu2015.cz.quaneno.database.BenchStudioDataSet.BenchStudioGpuUsersDataTable GetUserAccount(int idUser, string userName, string userEmail) {
            object[] results = this.Invoke("GetUserAccount", new object[] {
                        idUser,
                        userName,
                        userEmail});
            return ((BenchStudioGpu2015.cz.quaneno.database.BenchStudioDataSet.BenchStudioGpuUsersDataTable)(results[0]));
        }
        
        public void GetUserAccountAsync(int idUser, string userName, string userEmail) {
            this.GetUserAccountAsync(idUser, userName, userEmail, null);
        }
        
        public void GetUserAccountAsync(int idUser, string userName, string userEmail, object userState) {
            if ((this.GetUserAccountOperationCompleted == null)) {
                this.GetUserAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserAccountOperationCompleted);
            }
            this.InvokeAsync("GetUserAccount", new object[] {
                        idUser,
                        userName,
                        userEmail}, this.GetUserAccountOperationCompleted, userState);
        }
        
        private void OnGetUserAccountOperationCompleted(object arg) {
            if ((this.GetUserAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserAccountCompleted(this, new GetUserAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
