#pragma warning disable 1591

namespace Lorrelin.wsDoc1.LorrelinFormationDocument1Service {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services-web.etnic.be/lorrelin/formation/document1/messages/v1")]
    public partial class LireDocument1RequeteCT : Lorrelin.wsDoc1.LorrelinFormationDocument1Service.FormationDocument1LireReqCT {
    }
}

#pragma warning restore 1591
