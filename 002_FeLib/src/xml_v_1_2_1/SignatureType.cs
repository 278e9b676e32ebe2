// Classes of the W3C XML-Signature schema (namespace xmldsig#) that FatturaElettronicaType
// references through ds:Signature, in the style of xsd.exe output, each implementing its
// FeLib.XmlInterface interface. Signature, SignedInfo, SignatureValue and KeyInfo have fext_*
// tables in FeLib's migrations.
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using FeLib.XmlInterface;

namespace FeLib.xml_v_1_2_1
{
    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig), XmlRoot("Signature", Namespace = Ns.Dsig, IsNullable = false), Table("fext_Signature")]
    public partial class SignatureType : ISignatureType
    {
        public SignedInfoType SignedInfo { get; set; }
        public SignatureValueType SignatureValue { get; set; }
        public KeyInfoType KeyInfo { get; set; }
        [XmlElement("Object")] public ObjectType[] Object { get; set; }
        [XmlAttribute(DataType = "ID"), Key] public string Id { get; set; }
        [XmlIgnore, NotMapped] public ISignedInfoType ISignedInfo { get => SignedInfo; set => SignedInfo = (SignedInfoType)value; }
        [XmlIgnore, NotMapped] public ISignatureValueType ISignatureValue { get => SignatureValue; set => SignatureValue = (SignatureValueType)value; }
        [XmlIgnore, NotMapped] public IKeyInfoType IKeyInfo { get => KeyInfo; set => KeyInfo = (KeyInfoType)value; }
        IObjectType[] ISignatureType.IObject { get => Object; set => Object = value?.Cast<ObjectType>().ToArray(); }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig), Table("fext_SignedInfo")]
    public partial class SignedInfoType : ISignedInfoType
    {
        public CanonicalizationMethodType CanonicalizationMethod { get; set; }
        public SignatureMethodType SignatureMethod { get; set; }
        [XmlElement("Reference")] public ReferenceType[] Reference { get; set; }
        [XmlAttribute(DataType = "ID"), Key] public string Id { get; set; }
        [XmlIgnore, NotMapped] public ICanonicalizationMethodType ICanonicalizationMethod { get => CanonicalizationMethod; set => CanonicalizationMethod = (CanonicalizationMethodType)value; }
        [XmlIgnore, NotMapped] public ISignatureMethodType ISignatureMethod { get => SignatureMethod; set => SignatureMethod = (SignatureMethodType)value; }
        IReferenceType[] ISignedInfoType.IReference { get => Reference; set => Reference = value?.Cast<ReferenceType>().ToArray(); }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig), ComplexType]
    public partial class CanonicalizationMethodType : ICanonicalizationMethodType
    {
        [XmlText, XmlAnyElement] public XmlNode[] Any { get; set; }
        [XmlAttribute(DataType = "anyURI")] public string Algorithm { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig), ComplexType]
    public partial class SignatureMethodType : ISignatureMethodType
    {
        [XmlElement(DataType = "integer")] public string HMACOutputLength { get; set; }
        [XmlText, XmlAnyElement] public XmlNode[] Any { get; set; }
        [XmlAttribute(DataType = "anyURI")] public string Algorithm { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig)]
    public partial class ReferenceType : IReferenceType
    {
        [XmlArrayItem("Transform", IsNullable = false)] public TransformType[] Transforms { get; set; }
        public DigestMethodType DigestMethod { get; set; }
        [XmlElement(DataType = "base64Binary")] public byte[] DigestValue { get; set; }
        [XmlAttribute(DataType = "ID")] public string Id { get; set; }
        [XmlAttribute(DataType = "anyURI")] public string URI { get; set; }
        [XmlAttribute(DataType = "anyURI")] public string Type { get; set; }
        ITransformType[] IReferenceType.ITransforms { get => Transforms; set => Transforms = value?.Cast<TransformType>().ToArray(); }
        [XmlIgnore] public IDigestMethodType IDigestMethod { get => DigestMethod; set => DigestMethod = (DigestMethodType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig)]
    public partial class TransformType : ITransformType
    {
        [XmlAnyElement, XmlElement("XPath", typeof(string))] public object[] Items { get; set; }
        [XmlText] public string[] Text { get; set; }
        [XmlAttribute(DataType = "anyURI")] public string Algorithm { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig)]
    public partial class TransformsType : ITransformsType
    {
        [XmlElement("Transform")] public TransformType[] Transform { get; set; }
        ITransformType[] ITransformsType.ITransform { get => Transform; set => Transform = value?.Cast<TransformType>().ToArray(); }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig)]
    public partial class DigestMethodType : IDigestMethodType
    {
        [XmlText, XmlAnyElement] public XmlNode[] Any { get; set; }
        [XmlAttribute(DataType = "anyURI")] public string Algorithm { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig), Table("fext_SignatureValue")]
    public partial class SignatureValueType : ISignatureValueType
    {
        [XmlAttribute(DataType = "ID"), Key] public string Id { get; set; }
        [XmlText(DataType = "base64Binary")] public byte[] Value { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig), Table("fext_KeyInfo")]
    public partial class KeyInfoType : IKeyInfoType
    {
        [XmlAnyElement, XmlElement("KeyName", typeof(string)), XmlElement("KeyValue", typeof(KeyValueType)), XmlElement("MgmtData", typeof(string))]
        [XmlElement("PGPData", typeof(PGPDataType)), XmlElement("RetrievalMethod", typeof(RetrievalMethodType))]
        [XmlElement("SPKIData", typeof(SPKIDataType)), XmlElement("X509Data", typeof(X509DataType))]
        [XmlChoiceIdentifier("ItemsElementName")] public object[] Items { get; set; }
        [XmlElement("ItemsElementName"), XmlIgnore] public ItemsChoiceType2[] ItemsElementName { get; set; }
        [XmlText] public string[] Text { get; set; }
        [XmlAttribute(DataType = "ID"), Key] public string Id { get; set; }
        [XmlIgnore, NotMapped] public int[] ItemsElementNameValue { get => ItemsElementName?.Select(x => (int)x).ToArray(); set => ItemsElementName = value?.Select(x => (ItemsChoiceType2)x).ToArray(); }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig)]
    public partial class KeyValueType : IKeyValueType
    {
        [XmlAnyElement, XmlElement("DSAKeyValue", typeof(DSAKeyValueType)), XmlElement("RSAKeyValue", typeof(RSAKeyValueType))]
        public object Item { get; set; }
        [XmlText] public string[] Text { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig)]
    public partial class DSAKeyValueType : IDSAKeyValueType
    {
        [XmlElement(DataType = "base64Binary")] public byte[] P { get; set; }
        [XmlElement(DataType = "base64Binary")] public byte[] Q { get; set; }
        [XmlElement(DataType = "base64Binary")] public byte[] G { get; set; }
        [XmlElement(DataType = "base64Binary")] public byte[] Y { get; set; }
        [XmlElement(DataType = "base64Binary")] public byte[] J { get; set; }
        [XmlElement(DataType = "base64Binary")] public byte[] Seed { get; set; }
        [XmlElement(DataType = "base64Binary")] public byte[] PgenCounter { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig)]
    public partial class RSAKeyValueType : IRSAKeyValueType
    {
        [XmlElement(DataType = "base64Binary")] public byte[] Modulus { get; set; }
        [XmlElement(DataType = "base64Binary")] public byte[] Exponent { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig)]
    public partial class PGPDataType : IPGPDataType
    {
        [XmlAnyElement, XmlElement("PGPKeyID", typeof(byte[]), DataType = "base64Binary"), XmlElement("PGPKeyPacket", typeof(byte[]), DataType = "base64Binary")]
        [XmlChoiceIdentifier("ItemsElementName")] public object[] Items { get; set; }
        [XmlElement("ItemsElementName"), XmlIgnore] public ItemsChoiceType4[] ItemsElementName { get; set; }
        [XmlIgnore] public int[] ItemsElementNameValue { get => ItemsElementName?.Select(x => (int)x).ToArray(); set => ItemsElementName = value?.Select(x => (ItemsChoiceType4)x).ToArray(); }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig)]
    public partial class RetrievalMethodType : IRetrievalMethodType
    {
        [XmlArrayItem("Transform", IsNullable = false)] public TransformType[] Transforms { get; set; }
        [XmlAttribute(DataType = "anyURI")] public string URI { get; set; }
        [XmlAttribute(DataType = "anyURI")] public string Type { get; set; }
        ITransformType[] IRetrievalMethodType.ITransforms { get => Transforms; set => Transforms = value?.Cast<TransformType>().ToArray(); }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig)]
    public partial class SPKIDataType : ISPKIDataType
    {
        [XmlElement("SPKISexp", DataType = "base64Binary")] public byte[][] SPKISexp { get; set; }
        [XmlAnyElement] public XmlElement Any { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig)]
    public partial class X509DataType : IX509DataType
    {
        [XmlAnyElement, XmlElement("X509CRL", typeof(byte[]), DataType = "base64Binary"), XmlElement("X509Certificate", typeof(byte[]), DataType = "base64Binary")]
        [XmlElement("X509IssuerSerial", typeof(X509IssuerSerialType)), XmlElement("X509SKI", typeof(byte[]), DataType = "base64Binary")]
        [XmlElement("X509SubjectName", typeof(string)), XmlChoiceIdentifier("ItemsElementName")] public object[] Items { get; set; }
        [XmlElement("ItemsElementName"), XmlIgnore] public ItemsChoiceType3[] ItemsElementName { get; set; }
        [XmlIgnore] public int[] ItemsElementNameValue { get => ItemsElementName?.Select(x => (int)x).ToArray(); set => ItemsElementName = value?.Select(x => (ItemsChoiceType3)x).ToArray(); }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig)]
    public partial class X509IssuerSerialType : IX509IssuerSerialType
    {
        public string X509IssuerName { get; set; }
        [XmlElement(DataType = "integer")] public string X509SerialNumber { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig)]
    public partial class ObjectType : IObjectType
    {
        [XmlText, XmlAnyElement] public XmlNode[] Any { get; set; }
        [XmlAttribute(DataType = "ID")] public string Id { get; set; }
        [XmlAttribute] public string MimeType { get; set; }
        [XmlAttribute(DataType = "anyURI")] public string Encoding { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig)]
    public partial class ManifestType : IManifestType
    {
        [XmlElement("Reference")] public ReferenceType[] Reference { get; set; }
        [XmlAttribute(DataType = "ID")] public string Id { get; set; }
        IReferenceType[] IManifestType.IReference { get => Reference; set => Reference = value?.Cast<ReferenceType>().ToArray(); }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig)]
    public partial class SignaturePropertiesType : ISignaturePropertiesType
    {
        [XmlElement("SignatureProperty")] public SignaturePropertyType[] SignatureProperty { get; set; }
        [XmlAttribute(DataType = "ID")] public string Id { get; set; }
        ISignaturePropertyType[] ISignaturePropertiesType.ISignatureProperty { get => SignatureProperty; set => SignatureProperty = value?.Cast<SignaturePropertyType>().ToArray(); }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Dsig)]
    public partial class SignaturePropertyType : ISignaturePropertyType
    {
        [XmlAnyElement] public XmlElement[] Items { get; set; }
        [XmlText] public string[] Text { get; set; }
        [XmlAttribute(DataType = "anyURI")] public string Target { get; set; }
        [XmlAttribute(DataType = "ID")] public string Id { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Dsig, IncludeInSchema = false)]
    public enum ItemsChoiceType2
    {
        [XmlEnum("##any:")] Item, KeyName, KeyValue, MgmtData, PGPData, RetrievalMethod, SPKIData, X509Data
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Dsig, IncludeInSchema = false)]
    public enum ItemsChoiceType3
    {
        [XmlEnum("##any:")] Item, X509CRL, X509Certificate, X509IssuerSerial, X509SKI, X509SubjectName
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Dsig, IncludeInSchema = false)]
    public enum ItemsChoiceType4
    {
        [XmlEnum("##any:")] Item, PGPKeyID, PGPKeyPacket
    }
}
