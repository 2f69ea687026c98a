namespace com.obrotro.wi.accountselfservice.aspnet {
    using System.Xml.Serialization;

    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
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
}
