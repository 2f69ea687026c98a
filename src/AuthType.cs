namespace com.obrotro.wi.accountselfservice.aspnet {
    using System.Xml.Serialization;

    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
	public enum AuthType {
		/// <remarks/>
		QBA,
	}
}
