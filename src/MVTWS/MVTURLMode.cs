namespace MeiNvTu.MVTWS {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum MVTURLMode {
        
        /// <remarks/>
        Web,
        
        /// <remarks/>
        Market,
    }
}
