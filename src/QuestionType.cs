namespace com.obrotro.wi.accountselfservice.aspnet {
    using System.Xml.Serialization;

    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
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
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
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

}
