using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public enum UnitPriceMeasurementMeasuredUnit
    {
        Ml,
        Cl,
        L,
        M3,
        Floz,
        Pt,
        Qt,
        Gal,
        Mg,
        G,
        Kg,
        Oz,
        Lb,
        Mm,
        Cm,
        M,
        In,
        Ft,
        Yd,
        M2,
        Ft2,
        Item,
        Unknown
    }
}
