namespace com.obrotro.wi.accountselfservice.aspnet {
    using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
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
}
