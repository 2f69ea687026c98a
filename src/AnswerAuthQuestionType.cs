namespace com.obrotro.wi.accountselfservice.aspnet {
    using System.Xml.Serialization;

    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
	[System.Xml.Serialization.XmlRootAttribute("AnswerAuthQuestion", Namespace="http://www.obrotro.com/WSAuth_V1", IsNullable=false)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class AnswerAuthQuestionType {
		private AnswerType answerField;

		private string versionIdField;

		private bool requestUKRDataField;

		private bool requestUKRDataFieldSpecified;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		private static System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(AnswerAuthQuestionType));

		public static AnswerAuthQuestionType FromXml(string xmlStr)
		{
			return (AnswerAuthQuestionType)serializer.Deserialize(new System.IO.StringReader(xmlStr));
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
