using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace FeLib.xml_v_1_2
{
	/// <remarks/>
	[GeneratedCode("xsd", "4.6.1055.0")]
	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
	public enum CausalePagamentoType {
		/// <remarks/>
		A,
		/// <remarks/>
		B,
		/// <remarks/>
		C,
		/// <remarks/>
		D,
		/// <remarks/>
		E,
		/// <remarks/>
		G,
		/// <remarks/>
		H,
		/// <remarks/>
		I,
		/// <remarks/>
		L,
		/// <remarks/>
		M,
		/// <remarks/>
		N,
		/// <remarks/>
		O,
		/// <remarks/>
		P,
		/// <remarks/>
		Q,
		/// <remarks/>
		R,
		/// <remarks/>
		S,
		/// <remarks/>
		T,
		/// <remarks/>
		U,
		/// <remarks/>
		V,
		/// <remarks/>
		W,
		/// <remarks/>
		X,
		/// <remarks/>
		Y,
		/// <remarks/>
		Z,
		/// <remarks/>
		L1,
		/// <remarks/>
		M1,
		/// <remarks/>
		O1,
		/// <remarks/>
		V1,
	}
}
