// Enumerations of the FatturaPA 1.2.1 schema, in the style of xsd.exe output. Values of the
// specification in force that the served schema file lacks (e.g. Natura N2.2) are included.
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace FeLib.xml_v_1_2_1
{
    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum FormatoTrasmissioneType
    {
        FPA12, FPR12
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum CausalePagamentoType
    {
        A, B, C, D, E, G, H, I, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z, L1, M1, O1, V1
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum TipoScontoMaggiorazioneType
    {
        SC, MG
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum Art73Type
    {
        SI
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum TipoCassaType
    {
        TC01, TC02, TC03, TC04, TC05, TC06, TC07, TC08, TC09, TC10, TC11, TC12, TC13, TC14, TC15, TC16, TC17, TC18, TC19, TC20, TC21, TC22
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum TipoDocumentoType
    {
        TD01, TD02, TD03, TD04, TD05, TD06, TD16, TD17, TD18, TD19, TD20, TD21, TD22, TD23, TD24, TD25, TD26, TD27
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum TipoRitenutaType
    {
        RT01, RT02, RT03, RT04, RT05, RT06
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum SoggettoEmittenteType
    {
        CC, TZ
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum RegimeFiscaleType
    {
        RF01, RF02, RF04, RF05, RF06, RF07, RF08, RF09, RF10, RF11, RF12, RF13, RF14, RF15, RF16, RF17, RF19, RF18
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum CondizioniPagamentoType
    {
        TP01, TP02, TP03
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum ModalitaPagamentoType
    {
        MP01, MP02, MP03, MP04, MP05, MP06, MP07, MP08, MP09, MP10, MP11, MP12, MP13, MP14, MP15, MP16, MP17, MP18, MP19, MP20, MP21, MP22, MP23
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum RitenutaType
    {
        SI
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum EsigibilitaIVAType
    {
        D, I, S
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum NaturaType
    {
        N1, N2, [XmlEnum("N2.1")] N21, [XmlEnum("N2.2")] N22, N3, [XmlEnum("N3.1")] N31, [XmlEnum("N3.2")] N32, [XmlEnum("N3.3")] N33, [XmlEnum("N3.4")] N34, [XmlEnum("N3.5")] N35, [XmlEnum("N3.6")] N36, N4, N5, N6, [XmlEnum("N6.1")] N61, [XmlEnum("N6.2")] N62, [XmlEnum("N6.3")] N63, [XmlEnum("N6.4")] N64, [XmlEnum("N6.5")] N65, [XmlEnum("N6.6")] N66, [XmlEnum("N6.7")] N67, [XmlEnum("N6.8")] N68, [XmlEnum("N6.9")] N69, N7
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum SocioUnicoType
    {
        SU, SM
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum StatoLiquidazioneType
    {
        LS, LN
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum TipoCessionePrestazioneType
    {
        SC, PR, AB, AC
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture)]
    public enum BolloVirtualeType
    {
        SI
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture, IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        Cognome, Denominazione, Nome
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, XmlType(Namespace = Ns.Fatture, IncludeInSchema = false)]
    public enum ItemsChoiceType1
    {
        Cognome, Denominazione, Nome
    }
}
