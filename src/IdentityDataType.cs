namespace com.obrotro.wi.accountselfservice.aspnet {
    using System.Xml.Serialization;

    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
	[System.Xml.Serialization.XmlRootAttribute("IdentityData", Namespace="http://www.obrotro.com/WSAuth_V1", IsNullable=false)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class IdentityDataType {
		private IdentityDataTypeWindowsIdentity windowsIdentityField;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        private static System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(IdentityDataType));

        public IdentityDataType(string username, string domain)
        {
            WindowsIdentity = new IdentityDataTypeWindowsIdentity();
            WindowsIdentity.UserName = username;
            WindowsIdentity.Domain = domain;
        }

        public IdentityDataType()
        {
        }

        public static IdentityDataType FromXml(string xmlStr)
        {
            return (IdentityDataType)serializer.Deserialize(new System.IO.StringReader(xmlStr));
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
		public IdentityDataTypeWindowsIdentity WindowsIdentity {
			get {
				return this.windowsIdentityField;
			}
			set {
				this.windowsIdentityField = value;
			}
		}
	}
}
