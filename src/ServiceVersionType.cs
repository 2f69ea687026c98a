namespace com.obrotro.wi.accountselfservice.aspnet {
    using System.Xml.Serialization;

    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
	[System.Xml.Serialization.XmlRootAttribute("ServiceVersion", Namespace="http://www.obrotro.com/WSAuth_V1", IsNullable=false)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceVersionType {
        private string version;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private static System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(ServiceVersionType));
    
        public ServiceVersionType(string version)
        {
            this.version = version;
        }

        public ServiceVersionType()
        {
        }

        /// <remarks/>
	    [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.version;
            }
            set {
                this.version = value;
            }
        }

        public static ServiceVersionType FromXml(string xmlStr)
        {
            return (ServiceVersionType)serializer.Deserialize(new System.IO.StringReader(xmlStr));
        }

        public string ToXml()
        {
            using (System.IO.StringWriter writer = new System.IO.StringWriter()) {
                serializer.Serialize(writer, this);
                writer.Flush();
                return writer.GetStringBuilder().ToString();
            }
        }
    }
}
