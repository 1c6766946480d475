namespace sessionedition.lannoria.com {
    
    
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="https://sessions.example/", ItemName="string")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }
}
