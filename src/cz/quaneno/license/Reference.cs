/*
 * Carries results of three asynchronous license service calls (activation check, time check, user
 * account lookup) to completion handlers. Each args class keeps the raw results array and exposes
 * element 0 cast to a typed Result. Reading Result first rethrows any call error or cancellation.
 * The three delegates give the handler signatures. Warning 1591, for missing XML doc comments on
 * public members, is off until the restore at the end.
 */
#pragma warning disable 1591

namespace BenchStudioGpu2015.cz.quaneno.license {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TimeCheckCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly can build these args and raise the events.
        /// </summary>
        internal TimeCheckCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                // Throws if the call failed or was cancelled, so a failed or cancelled call never
                // reaches results.
                this.RaiseExceptionIfNecessary();
                // Unboxes element 0, which must hold a boxed int or the cast throws.
                return ((int)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetUserAccountCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetUserAccountCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public global::BenchStudioGpu2015.cz.quaneno.database.BenchStudioDataSet.BenchStudioGpuUsersDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A reference cast, so a null element 0 comes back as a null table.
                return ((global::BenchStudioGpu2015.cz.quaneno.database.BenchStudioDataSet.BenchStudioGpuUsersDataTable)(this.results[0]));
            }
        }
    }

    public delegate void ActivationCheckCompletedEventHandler(object sender, ActivationCheckCompletedEventArgs e);

    public delegate void TimeCheckCompletedEventHandler(object sender, TimeCheckCompletedEventArgs e);

    public delegate void GetUserAccountCompletedEventHandler(object sender, GetUserAccountCompletedEventArgs e);

    public class ActivationCheckCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ActivationCheckCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Like the other Result properties, this rethrows a failure or cancellation before the
        /// string cast.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
