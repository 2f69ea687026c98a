#pragma warning disable 1591

namespace com.obrotro.wi.accountselfservice.aspnet.generated {
    using System.Xml.Serialization;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceVersion", Namespace="http://www.obrotro.com/WSAuth_V1", IsNullable=false)]
    public class ServiceVersionType {
        private string versionField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private static XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(ServiceVersionType));

        public ServiceVersionType(string version) {
            this.versionField = version;
        }

        public ServiceVersionType() {
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        public static ServiceVersionType FromXml(string xmlStr) {
            return (ServiceVersionType) serializer.Deserialize(new System.IO.StringReader(xmlStr));
        }

        public string ToXml() {
            using (System.IO.StringWriter writer = new System.IO.StringWriter()) {
                serializer.Serialize(writer, this);
                writer.Flush();
                return writer.GetStringBuilder().ToString();
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
    [System.Xml.Serialization.XmlRootAttribute("RequestedServices", Namespace="http://www.obrotro.com/WSAuth_V1", IsNullable=false)]
    public class RequestedServicesType {
        
        private ServiceType[] serviceField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private static XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(RequestedServicesType));

        public RequestedServicesType(ServiceType[] services) {
            this.Service = services;
        }
        
        public RequestedServicesType() {
        }

        public static RequestedServicesType FromXml(string xmlStr) {
            return (RequestedServicesType) serializer.Deserialize(new System.IO.StringReader(xmlStr));
        }

        public string ToXml() {
            using (System.IO.StringWriter writer = new System.IO.StringWriter()) {
                serializer.Serialize(writer, this);
                writer.Flush();
                return writer.GetStringBuilder().ToString();
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public ServiceType[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.obrotro.com/WSAuth_V1")]
    public class IdentityDataTypeWindowsIdentity {
        
        private string userNameField;
        
        private string domainField;
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        public string Domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
    [System.Xml.Serialization.XmlRootAttribute("IdentityData", Namespace="http://www.obrotro.com/WSAuth_V1", IsNullable=false)]
    public class IdentityDataType {
        
        private IdentityDataTypeWindowsIdentity windowsIdentityField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private static XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(IdentityDataType));

        public IdentityDataType(string username, string domain) {
            this.WindowsIdentity = new IdentityDataTypeWindowsIdentity();
            this.WindowsIdentity.UserName = username;
            this.WindowsIdentity.Domain = domain;
        }

        public IdentityDataType() {
        }

        public static IdentityDataType FromXml(string xmlStr) {
            return (IdentityDataType) serializer.Deserialize(new System.IO.StringReader(xmlStr));
        }

        public string ToXml() {
            using (System.IO.StringWriter writer = new System.IO.StringWriter()) {
                serializer.Serialize(writer, this);
                writer.Flush();
                return writer.GetStringBuilder().ToString();
            }
        }

        /// <remarks/>
        public IdentityDataTypeWindowsIdentity WindowsIdentity {
            get {
                return this.windowsIdentityField;
            }
            set {
                this.windowsIdentityField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.obrotro.com/WSAuth_V1")]
    public class AuthTokenTypeAuthenticatorData {
        
        private AuthType methodField;
        
        private bool methodFieldSpecified;
        
        private bool isCompleteField;
        
        private bool isCompleteFieldSpecified;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AuthType method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool methodSpecified {
            get {
                return this.methodFieldSpecified;
            }
            set {
                this.methodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isComplete {
            get {
                return this.isCompleteField;
            }
            set {
                this.isCompleteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isCompleteSpecified {
            get {
                return this.isCompleteFieldSpecified;
            }
            set {
                this.isCompleteFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
    [System.Xml.Serialization.XmlRootAttribute("AuthToken", Namespace="http://www.obrotro.com/WSAuth_V1", IsNullable=false)]
    public class AuthTokenType {
        
        private IdentityDataType identityDataField;
        
        private AuthTokenTypeAuthenticatorData[] authenticatorDataField;
        
        private AuthTokenTypeAuthorizedService[] authorizedServiceField;
        
        private string sessionDataField;
        
        private byte[] signatureDataField;
        
        private System.DateTime expirationDateField;
        
        private bool expirationDateFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private static XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(AuthTokenType));

        public static AuthTokenType FromXml(string xmlStr) {
            return (AuthTokenType) serializer.Deserialize(new System.IO.StringReader(xmlStr));
        }

        public string ToXml() {
            using (System.IO.StringWriter writer = new System.IO.StringWriter()) {
                serializer.Serialize(writer, this);
                writer.Flush();
                return writer.GetStringBuilder().ToString();
            }
        }

        /// <remarks/>
        public IdentityDataType IdentityData {
            get {
                return this.identityDataField;
            }
            set {
                this.identityDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AuthenticatorData")]
        public AuthTokenTypeAuthenticatorData[] AuthenticatorData {
            get {
                return this.authenticatorDataField;
            }
            set {
                this.authenticatorDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AuthorizedService")]
        public AuthTokenTypeAuthorizedService[] AuthorizedService {
            get {
                return this.authorizedServiceField;
            }
            set {
                this.authorizedServiceField = value;
            }
        }
        
        /// <remarks/>
        public string SessionData {
            get {
                return this.sessionDataField;
            }
            set {
                this.sessionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SignatureData {
            get {
                return this.signatureDataField;
            }
            set {
                this.signatureDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationDateSpecified {
            get {
                return this.expirationDateFieldSpecified;
            }
            set {
                this.expirationDateFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.obrotro.com/WSAuth_V1")]
    public class QuestionTypeText {
        
        private string langIdField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string langId {
            get {
                return this.langIdField;
            }
            set {
                this.langIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
    public class QuestionType {
        
        private QuestionTypeText[] textField;
        
        private string idField;
        
        private bool isAnswerCaseSensitiveField;
        
        private bool isAnswerCaseSensitiveFieldSpecified;
        
        private bool isKeyRecoveryComponentField;
        
        private bool isKeyRecoveryComponentFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public QuestionTypeText[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isAnswerCaseSensitive {
            get {
                return this.isAnswerCaseSensitiveField;
            }
            set {
                this.isAnswerCaseSensitiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isAnswerCaseSensitiveSpecified {
            get {
                return this.isAnswerCaseSensitiveFieldSpecified;
            }
            set {
                this.isAnswerCaseSensitiveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isKeyRecoveryComponent {
            get {
                return this.isKeyRecoveryComponentField;
            }
            set {
                this.isKeyRecoveryComponentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isKeyRecoveryComponentSpecified {
            get {
                return this.isKeyRecoveryComponentFieldSpecified;
            }
            set {
                this.isKeyRecoveryComponentFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
    [System.Xml.Serialization.XmlRootAttribute("AuthQuestion", Namespace="http://www.obrotro.com/WSAuth_V1", IsNullable=false)]
    public class AuthQuestionType {
        
        private QuestionType questionField;
        
        private string versionIdField;
        
        private int questionCountField;
        
        private bool questionCountFieldSpecified;
        
        private bool maskAuthAnswersField;
        
        private bool maskAuthAnswersFieldSpecified;
        
        private bool confirmAuthAnswersField;
        
        private bool confirmAuthAnswersFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private static XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(AuthQuestionType));

        public static AuthQuestionType FromXml(string xmlStr) {
            return (AuthQuestionType) serializer.Deserialize(new System.IO.StringReader(xmlStr));
        }

        public string ToXml() {
            using (System.IO.StringWriter writer = new System.IO.StringWriter()) {
                serializer.Serialize(writer, this);
                writer.Flush();
                return writer.GetStringBuilder().ToString();
            }
        }

        /// <remarks/>
        public QuestionType Question {
            get {
                return this.questionField;
            }
            set {
                this.questionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versionId {
            get {
                return this.versionIdField;
            }
            set {
                this.versionIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int questionCount {
            get {
                return this.questionCountField;
            }
            set {
                this.questionCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool questionCountSpecified {
            get {
                return this.questionCountFieldSpecified;
            }
            set {
                this.questionCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool maskAuthAnswers {
            get {
                return this.maskAuthAnswersField;
            }
            set {
                this.maskAuthAnswersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maskAuthAnswersSpecified {
            get {
                return this.maskAuthAnswersFieldSpecified;
            }
            set {
                this.maskAuthAnswersFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool confirmAuthAnswers {
            get {
                return this.confirmAuthAnswersField;
            }
            set {
                this.confirmAuthAnswersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool confirmAuthAnswersSpecified {
            get {
                return this.confirmAuthAnswersFieldSpecified;
            }
            set {
                this.confirmAuthAnswersFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
    [System.Xml.Serialization.XmlRootAttribute("NextQuestionState", Namespace="http://www.obrotro.com/WSAuth_V1", IsNullable=false)]
    public class NextQuestionStateType {
        
        private object itemField;
        
        private bool authCompleteField;
        
        private bool authCompleteFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private static XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(NextQuestionStateType));

        public static NextQuestionStateType FromXml(string xmlStr) {
            return (NextQuestionStateType) serializer.Deserialize(new System.IO.StringReader(xmlStr));
        }

        public string ToXml() {
            using (System.IO.StringWriter writer = new System.IO.StringWriter()) {
                serializer.Serialize(writer, this);
                writer.Flush();
                return writer.GetStringBuilder().ToString();
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NextQuestion", typeof(QuestionType))]
        [System.Xml.Serialization.XmlElementAttribute("UKRData", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool authComplete {
            get {
                return this.authCompleteField;
            }
            set {
                this.authCompleteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authCompleteSpecified {
            get {
                return this.authCompleteFieldSpecified;
            }
            set {
                this.authCompleteFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
    public class AnswerType {
        
        private string questionIdField;
        
        private string langIdField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string questionId {
            get {
                return this.questionIdField;
            }
            set {
                this.questionIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string langId {
            get {
                return this.langIdField;
            }
            set {
                this.langIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
    [System.Xml.Serialization.XmlRootAttribute("AnswerAuthQuestion", Namespace="http://www.obrotro.com/WSAuth_V1", IsNullable=false)]
    public class AnswerAuthQuestionType {
        
        private AnswerType answerField;
        
        private string versionIdField;
        
        private bool requestUKRDataField;
        
        private bool requestUKRDataFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private static XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(AnswerAuthQuestionType));

        public static AnswerAuthQuestionType FromXml(string xmlStr) {
            return (AnswerAuthQuestionType) serializer.Deserialize(new System.IO.StringReader(xmlStr));
        }

        public string ToXml() {
            using (System.IO.StringWriter writer = new System.IO.StringWriter()) {
                serializer.Serialize(writer, this);
                writer.Flush();
                return writer.GetStringBuilder().ToString();
            }
        }

        /// <remarks/>
        public AnswerType Answer {
            get {
                return this.answerField;
            }
            set {
                this.answerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versionId {
            get {
                return this.versionIdField;
            }
            set {
                this.versionIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool requestUKRData {
            get {
                return this.requestUKRDataField;
            }
            set {
                this.requestUKRDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool requestUKRDataSpecified {
            get {
                return this.requestUKRDataFieldSpecified;
            }
            set {
                this.requestUKRDataFieldSpecified = value;
            }
        }
    }
}
