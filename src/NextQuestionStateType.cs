namespace com.obrotro.wi.accountselfservice.aspnet {
    using System.Xml.Serialization;

    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
	[System.Xml.Serialization.XmlRootAttribute("NextQuestionState", Namespace="http://www.obrotro.com/WSAuth_V1", IsNullable=false)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class NextQuestionStateType {
		private object itemField;

		private bool authCompleteField;

		private bool authCompleteFieldSpecified;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		private static System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(NextQuestionStateType));

		public static NextQuestionStateType FromXml(string xmlStr)
		{
			return (NextQuestionStateType)serializer.Deserialize(new System.IO.StringReader(xmlStr));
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
}
