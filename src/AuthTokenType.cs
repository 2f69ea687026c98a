namespace com.obrotro.wi.accountselfservice.aspnet {
    using System.Xml.Serialization;

    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
	[System.Xml.Serialization.XmlRootAttribute("AuthToken", Namespace="http://www.obrotro.com/WSAuth_V1", IsNullable=false)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class AuthTokenType {
		private IdentityDataType identityDataField;

		private AuthTokenTypeAuthenticatorData[] authenticatorDataField;

		private AuthTokenTypeAuthorizedService[] authorizedServiceField;

		private string sessionDataField;

		private byte[] signatureDataField;

		private System.DateTime expirationDateField;

		private bool expirationDateFieldSpecified;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		private static System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(AuthTokenType));

		public static AuthTokenType FromXml(string xmlStr)
		{
			return (AuthTokenType)serializer.Deserialize(new System.IO.StringReader(xmlStr));
		}

		public string ToXml()
		{
			using (System.IO.StringWriter writer = new System.IO.StringWriter())
			{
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
}
