namespace BenchStudioGpu2015.cz.quaneno.database {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class LoadSceneFromDBCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LoadSceneFromDBCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BenchStudioGpu2015.cz.quaneno.database.BenchStudioDataSet.TestScenesDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BenchStudioGpu2015.cz.quaneno.database.BenchStudioDataSet.TestScenesDataTable)(this.results[0]));
            }
        }
    }
}
