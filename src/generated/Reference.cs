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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.26")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AuthSvcSoap", Namespace="http://www.obrotro.com/WSAuth_V1")]
    public partial class AuthSvcSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrotro.com/WSAuth_V1/StartAuthenticateQBA2", RequestNamespace="http://www.obrotro.com/WSAuth_V1", ResponseNamespace="http://www.obrotro.com/WSAuth_V1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string StartAuthenticateQBA2(ref string authToken, string clientVersion, string identityData, string requestedServices) {
            object[] results = this.Invoke("StartAuthenticateQBA2", new object[] {
                        authToken,
                        clientVersion,
                        identityData,
                        requestedServices});
            authToken = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrotro.com/WSAuth_V1/AuthenticateQBA2", RequestNamespace="http://www.obrotro.com/WSAuth_V1", ResponseNamespace="http://www.obrotro.com/WSAuth_V1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AuthenticateQBA2(ref string authToken, string clientVersion, string answer) {
            object[] results = this.Invoke("AuthenticateQBA2", new object[] {
                        authToken,
                        clientVersion,
                        answer});
            authToken = ((string)(results[1]));
            return ((string)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.26")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PwdResetSvcSoap", Namespace="http://www.obrotro.com/WSAuth_V1")]
    public partial class PwdResetSvcSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrotro.com/WSAuth_V1/UnlockAccount", RequestNamespace="http://www.obrotro.com/WSAuth_V1", ResponseNamespace="http://www.obrotro.com/WSAuth_V1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnlockAccount(string authToken) {
            this.Invoke("UnlockAccount", new object[] {
                        authToken});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrotro.com/WSAuth_V1/ResetDomainPassword", RequestNamespace="http://www.obrotro.com/WSAuth_V1", ResponseNamespace="http://www.obrotro.com/WSAuth_V1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetDomainPassword(string authToken, string newPassword) {
            this.Invoke("ResetDomainPassword", new object[] {
                        authToken,
                        newPassword});
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.26")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="KeyRecoverySvcSoap", Namespace="http://www.obrotro.com/WSAuth_V1")]
    public partial class KeyRecoverySvcSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrotro.com/WSAuth_V1/StoreUKR", RequestNamespace="http://www.obrotro.com/WSAuth_V1", ResponseNamespace="http://www.obrotro.com/WSAuth_V1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StoreUKR(string authToken, string clientVersion, string authMethod, string keyRecoveryData, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] secret) {
            this.Invoke("StoreUKR", new object[] {
                        authToken,
                        clientVersion,
                        authMethod,
                        keyRecoveryData,
                        secret});
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.26")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StartAuthenticateQBA2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal StartAuthenticateQBA2CompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.26")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StoreKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal StoreKeyCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
