namespace com.obrotro.wi.accountselfservice.aspnet {
    using System.Xml.Serialization;

    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.26")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrotro.com/WSAuth_V1")]
	[System.Xml.Serialization.XmlRootAttribute("RequestedServices", Namespace="http://www.obrotro.com/WSAuth_V1", IsNullable=false)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class RequestedServicesType {
		private ServiceType[] serviceField;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        private static System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(RequestedServicesType));

        public RequestedServicesType(ServiceType[] services)
        {
            this.Service = services;
        }

        public RequestedServicesType()
        {
        }

        public static RequestedServicesType FromXml(string xmlStr)
        {
            return (RequestedServicesType)serializer.Deserialize(new System.IO.StringReader(xmlStr));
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
		[System.Xml.Serialization.XmlElementAttribute("Service")]
		public ServiceType[] Service {
			get {
				return this.serviceField;
			}
			set {
				this.serviceField = value;
			}
		}
	}
}
