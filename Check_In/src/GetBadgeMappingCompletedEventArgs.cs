[System.Diagnostics.DebuggerStepThroughAttribute]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class GetBadgeMappingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    internal GetBadgeMappingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public System.Xml.Linq.XElement Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((System.Xml.Linq.XElement)(this.results[0]));
        }
    }
}
