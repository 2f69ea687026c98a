namespace com.obrotro.wi.accountselfservice.aspnet.generated {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.26")]
    public delegate void StartAuthenticateQBA2CompletedEventHandler(object sender, StartAuthenticateQBA2CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.26")]
    public delegate void StoreKeyCompletedEventHandler(object sender, StoreKeyCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.26")]
    public delegate void StoreUKRCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.26")]
    public delegate void UnlockAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
