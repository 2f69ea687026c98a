namespace com.obrotro.wi.accountselfservice.aspnet {
    using System.Xml.Serialization;

    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
	[System.Xml.Serialization.XmlRootAttribute("AuthQuestion", Namespace="http://www.obrotro.com/WSAuth_V1", IsNullable=false)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class AuthQuestionType {
		private QuestionType questionField;

		private string versionIdField;

		private int questionCountField;

		private bool questionCountFieldSpecified;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		private static System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(AuthQuestionType));

		public static AuthQuestionType FromXml(string xmlStr)
		{
			return (AuthQuestionType)serializer.Deserialize(new System.IO.StringReader(xmlStr));
		}

		public string ToXml()
		{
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
	}
}
