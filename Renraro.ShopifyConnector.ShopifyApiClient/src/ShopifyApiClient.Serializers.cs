/*
 * Converts GraphQL CurrencyCode enum values between their wire strings and the C# CurrencyCode
 * enum, in both directions. Parse reads a string from a response and picks the matching member,
 * while Format takes a member bound for an outgoing input value and returns its string. Both are
 * fixed switch tables that list the same string and member pairs in the same order, so any listed
 * value survives a round trip unchanged. Any string or value outside the tables raises
 * GraphQLClientException instead of falling back to a default member. The class keeps no state, so
 * its methods can be called in any order and by any number of callers.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.WebSockets;
using StrawberryShake.Transport.WebSockets.Messages;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Holds no fields, so every call depends only on its argument and one instance can be shared.
    /// TypeName reports "CurrencyCode", the same name the exception messages use; StrawberryShake
    /// looks serializers up by this name, so it has to match the GraphQL enum type this class
    /// serves. Parse fulfils ILeafValueParser&lt;string, CurrencyCode&gt; for reading result
    /// values, and Format fulfils IInputValueFormatter for writing input values. To support a new
    /// code, add the enum member and one case in each switch; if either case is left out, that
    /// direction throws for the new code.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CurrencyCodeSerializer : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode>
    
    {
        /// <summary>
        /// Gets the name of the serialization type.
        /// </summary>
        public string TypeName => "CurrencyCode";

        /// <summary>
        /// Deserializes the result into a runtime value.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode Parse(string serializedValue)
        {
            // Left unassigned on purpose. Every case below assigns it before its break and the
            // default throws, so the compiler's definite-assignment check proves the final return
            // only sees a value set by a matched case. If a new case forgot the assignment, the
            // method would stop compiling, which catches the mistake at build time instead of
            // letting a default member slip out.
            global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode returnValue;
            // A C# string switch compares with ordinal, case-sensitive equality, with no trimming
            // and no culture rules. So "USD" parses to Usd, but "usd", "Usd" and " USD" miss every
            // case and reach the default throw. A null serializedValue also matches no case,
            // because no label is null, and goes to the default. The order of cases has no effect
            // on which member is chosen, and the compiler rejects a repeated label, so the same
            // string can't be listed twice.
            switch (serializedValue)
            {
                // Worked trace: a response value of "USD" hits this first case, sets returnValue
                // to CurrencyCode.Usd, breaks out of the switch and is returned at the end of the
                // method. Every case follows this pattern, with the string equal to the member
                // name written in upper case, so Eur comes from "EUR" and Gbp from "GBP".
                case "USD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Usd;
                    break;
                // Matching is on the whole string, so shorter or longer forms such as "EU" or
                // "EURO" do not select Eur; only the exact three characters "EUR" do. This holds
                // for every case in the switch, which is why the incoming value must be exactly
                // the upper-case code with nothing around it.
                case "EUR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Eur;
                    break;
                case "GBP":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Gbp;
                    break;
                case "CAD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Cad;
                    break;
                // Parse relies only on the string literal and the member name, never on the
                // member's numeric value. Renumbering or reordering the enum therefore leaves
                // parsing unchanged, and "AFN" still yields Afn whatever number Afn carries.
                case "AFN":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Afn;
                    break;
                // "ALL" is an ordinary code in this table, not a wildcard or an "every currency"
                // marker: it yields the single member All, just as "AFN" yields Afn. No case in
                // this switch matches more than one string or produces more than one member.
                case "ALL":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.All;
                    break;
                case "DZD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Dzd;
                    break;
                case "AOA":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Aoa;
                    break;
                case "ARS":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ars;
                    break;
                case "AMD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Amd;
                    break;
                case "AWG":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Awg;
                    break;
                case "AUD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Aud;
                    break;
                // Cases are not in alphabetical order ("BBD" comes before "AZN", and "MMK" sits
                // among the B codes), so search for the string rather than scanning by position
                // when looking for a code. Since the order has no effect on behaviour, a new case
                // can go anywhere inside the switch.
                case "BBD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bbd;
                    break;
                case "AZN":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Azn;
                    break;
                case "BDT":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bdt;
                    break;
                case "BSD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bsd;
                    break;
                case "BHD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bhd;
                    break;
                case "BIF":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bif;
                    break;
                // "BYN" here and "BYR" further down are separate cases that yield separate
                // members, Byn and Byr. The parser does not fold one code into the other, so code
                // that compares members has to handle each one it may receive.
                case "BYN":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Byn;
                    break;
                case "BZD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bzd;
                    break;
                case "BMD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bmd;
                    break;
                case "BTN":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Btn;
                    break;
                case "BAM":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bam;
                    break;
                case "BRL":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Brl;
                    break;
                case "BOB":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bob;
                    break;
                case "BWP":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bwp;
                    break;
                case "BND":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bnd;
                    break;
                case "BGN":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bgn;
                    break;
                case "MMK":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mmk;
                    break;
                case "KHR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Khr;
                    break;
                case "CVE":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Cve;
                    break;
                case "KYD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Kyd;
                    break;
                // Codes starting with X are not grouped together: "XAF", "XCD", "XPF", "XOF" and
                // "XXX" each appear as their own case in different places. Each still yields its
                // own member (Xaf, Xcd, Xpf, Xof, Xxx), and no case handles a family of codes at
                // once.
                case "XAF":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Xaf;
                    break;
                case "CLP":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Clp;
                    break;
                case "CNY":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Cny;
                    break;
                case "COP":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Cop;
                    break;
                case "KMF":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Kmf;
                    break;
                case "CDF":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Cdf;
                    break;
                case "CRC":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Crc;
                    break;
                // Removing a code needs care on both sides. Dropping this case from Parse alone
                // would make any response containing "HRK" fail with the default exception, while
                // dropping only the matching Format case would make sending Hrk fail instead.
                case "HRK":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Hrk;
                    break;
                case "CZK":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Czk;
                    break;
                case "DKK":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Dkk;
                    break;
                case "DJF":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Djf;
                    break;
                case "DOP":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Dop;
                    break;
                case "XCD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Xcd;
                    break;
                case "EGP":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Egp;
                    break;
                case "ERN":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ern;
                    break;
                case "ETB":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Etb;
                    break;
                case "FKP":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Fkp;
                    break;
                case "XPF":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Xpf;
                    break;
                case "FJD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Fjd;
                    break;
                case "GIP":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Gip;
                    break;
                case "GMD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Gmd;
                    break;
                case "GHS":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ghs;
                    break;
                case "GTQ":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Gtq;
                    break;
                case "GYD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Gyd;
                    break;
                case "GEL":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Gel;
                    break;
                case "GNF":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Gnf;
                    break;
                case "HTG":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Htg;
                    break;
                case "HNL":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Hnl;
                    break;
                case "HKD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Hkd;
                    break;
                case "HUF":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Huf;
                    break;
                case "ISK":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Isk;
                    break;
                case "INR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Inr;
                    break;
                case "IDR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Idr;
                    break;
                case "ILS":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ils;
                    break;
                case "IRR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Irr;
                    break;
                case "IQD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Iqd;
                    break;
                case "JMD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Jmd;
                    break;
                // Only the identity of the code passes through here: "JPY" becomes Jpy and nothing
                // else. This class reads and writes no amounts, decimal places or symbols, so
                // parsing a code yields no such data.
                case "JPY":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Jpy;
                    break;
                case "JEP":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Jep;
                    break;
                case "JOD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Jod;
                    break;
                case "KZT":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Kzt;
                    break;
                case "KES":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Kes;
                    break;
                // Member names follow one rule: first letter upper case and the rest lower case,
                // so "KID" gives Kid and "USDC" gives Usdc. A new case should follow the same rule
                // so that its member name and its string stay in step across both switches.
                case "KID":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Kid;
                    break;
                case "KWD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Kwd;
                    break;
                case "KGS":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Kgs;
                    break;
                case "LAK":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Lak;
                    break;
                case "LVL":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Lvl;
                    break;
                case "LBP":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Lbp;
                    break;
                case "LSL":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Lsl;
                    break;
                case "LRD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Lrd;
                    break;
                case "LYD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Lyd;
                    break;
                case "LTL":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ltl;
                    break;
                case "MGA":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mga;
                    break;
                case "MKD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mkd;
                    break;
                case "MOP":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mop;
                    break;
                case "MWK":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mwk;
                    break;
                case "MVR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mvr;
                    break;
                case "MRU":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mru;
                    break;
                case "MXN":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mxn;
                    break;
                case "MYR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Myr;
                    break;
                case "MUR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mur;
                    break;
                case "MDL":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mdl;
                    break;
                case "MAD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mad;
                    break;
                case "MNT":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mnt;
                    break;
                case "MZN":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mzn;
                    break;
                case "NAD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Nad;
                    break;
                case "NPR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Npr;
                    break;
                case "ANG":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ang;
                    break;
                case "NZD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Nzd;
                    break;
                case "NIO":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Nio;
                    break;
                case "NGN":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ngn;
                    break;
                case "NOK":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Nok;
                    break;
                case "OMR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Omr;
                    break;
                case "PAB":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Pab;
                    break;
                case "PKR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Pkr;
                    break;
                case "PGK":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Pgk;
                    break;
                case "PYG":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Pyg;
                    break;
                case "PEN":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Pen;
                    break;
                case "PHP":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Php;
                    break;
                case "PLN":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Pln;
                    break;
                case "QAR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Qar;
                    break;
                case "RON":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ron;
                    break;
                case "RUB":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Rub;
                    break;
                case "RWF":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Rwf;
                    break;
                case "WST":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Wst;
                    break;
                case "SHP":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Shp;
                    break;
                case "SAR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Sar;
                    break;
                case "RSD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Rsd;
                    break;
                case "SCR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Scr;
                    break;
                case "SLL":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Sll;
                    break;
                case "SGD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Sgd;
                    break;
                case "SDG":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Sdg;
                    break;
                case "SOS":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Sos;
                    break;
                case "SYP":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Syp;
                    break;
                // "ZAR" sits between "SYP" and "KRW", another sign that the listing is not
                // alphabetical; nothing here depends on the position of a case.
                case "ZAR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Zar;
                    break;
                case "KRW":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Krw;
                    break;
                case "SSP":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ssp;
                    break;
                case "SBD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Sbd;
                    break;
                case "LKR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Lkr;
                    break;
                case "SRD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Srd;
                    break;
                case "SZL":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Szl;
                    break;
                case "SEK":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Sek;
                    break;
                case "CHF":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Chf;
                    break;
                case "TWD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Twd;
                    break;
                case "THB":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Thb;
                    break;
                case "TJS":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Tjs;
                    break;
                case "TZS":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Tzs;
                    break;
                // "TOP" maps to Top. Because members are Pascal-cased forms of the string, a code
                // that spells an English word still becomes an ordinary member name and has no
                // other meaning in this switch; "KID" and "PHP" work the same way.
                case "TOP":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Top;
                    break;
                case "TTD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ttd;
                    break;
                case "TND":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Tnd;
                    break;
                // "TRY" maps to Try. Lower-case try is a C# keyword, but capitalised Try is a
                // normal identifier, so the member needs no @ prefix; the naming rule keeps every
                // member a legal identifier without escaping.
                case "TRY":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Try;
                    break;
                case "TMT":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Tmt;
                    break;
                case "UGX":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ugx;
                    break;
                case "UAH":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Uah;
                    break;
                case "AED":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Aed;
                    break;
                case "UYU":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Uyu;
                    break;
                case "UZS":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Uzs;
                    break;
                case "VUV":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Vuv;
                    break;
                case "VES":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ves;
                    break;
                case "VND":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Vnd;
                    break;
                case "XOF":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Xof;
                    break;
                case "YER":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Yer;
                    break;
                case "ZMW":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Zmw;
                    break;
                // "USDC" is four characters long, unlike the three-letter codes around it. Since a
                // case matches the whole string, "USD" still selects Usd and "USDC" selects Usdc;
                // there is no prefix matching to confuse them, and the switch puts no limit on
                // string length.
                case "USDC":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Usdc;
                    break;
                case "BYR":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Byr;
                    break;
                // "STD" here and "STN" in the next case are distinct strings producing distinct
                // members, Std and Stn. Parse keeps whichever code arrived and does not translate
                // one into the other, and Format later writes back that same string.
                case "STD":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Std;
                    break;
                case "STN":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Stn;
                    break;
                // "VED" and "VEF" here, together with "VES" earlier, give three separate members.
                // Code that compares members must list each one it cares about, since none is
                // treated as an alias for another.
                case "VED":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ved;
                    break;
                case "VEF":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Vef;
                    break;
                // "XXX" is the last listed string and yields Xxx. Anything not matched by this or
                // an earlier case, such as "ABC" or "usd", drops through to the default.
                case "XXX":
                    returnValue = global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Xxx;
                    break;
                // Reached for null, wrong letter case, added whitespace or any code missing from
                // this table. Throwing instead of returning a fallback member means the caller
                // never receives a member that the input string did not name.
                default:
                    // The message quotes the offending string so the bad input can be identified.
                    // A value of "JPY " with a trailing space gives "String value 'JPY ' can't be
                    // converted to enum CurrencyCode", and the quotes show the space that made the
                    // match fail.
                    throw new global::StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum CurrencyCode");
            }
            // Only reached after a case has assigned returnValue and hit break, so the value
            // returned is always the member paired with serializedValue in the table.
            return returnValue;
        }

        /// <summary>
        /// Converts a runtime value to a serialized value
        /// </summary>
        public object Format(object runtimeValue)
        {
            // Typed as string although the method returns object, because
            // IInputValueFormatter.Format is declared with an object result and the string is
            // handed back through that type. As in Parse, every path that doesn't throw assigns
            // it, which lets the compiler check the final return.
            string returnValue;
            // The type pattern succeeds only when runtimeValue is a non-null boxed CurrencyCode
            // and then binds it to scalarTypedValue. Null, an already formatted string such as
            // "USD", or any other type skips the switch and reaches the else branch, so callers
            // must pass the enum member and not its wire string. Example: Format(CurrencyCode.Eur)
            // binds Eur and continues into the switch.
            if (runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode scalarTypedValue)
            {
                // A switch on an enum compares the underlying numeric value with each member's
                // value. A value outside the declared members, for example an integer cast to
                // CurrencyCode that names no member, matches no case and reaches the default throw
                // instead of producing a string.
                switch (scalarTypedValue)
                {
                    // Trace: Format(CurrencyCode.Usd) matches here, sets "USD", breaks and returns
                    // "USD". Each case is the inverse of the Parse case for the same code, so
                    // Parse(Format(x)) returns x and Format(Parse(s)) returns s for each pair
                    // listed in both switches; a pair changed on only one side breaks that round
                    // trip.
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Usd:
                        returnValue = "USD";
                        break;
                    // The result is a constant literal, so Eur formats as "EUR" whatever the
                    // culture or locale settings of the process; no formatting provider is
                    // consulted anywhere in this method.
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Eur:
                        returnValue = "EUR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Gbp:
                        returnValue = "GBP";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Cad:
                        returnValue = "CAD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Afn:
                        returnValue = "AFN";
                        break;
                    // All produces "ALL", a single code and the reverse of the "ALL" case in
                    // Parse; nothing here expands a member into a list of codes.
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.All:
                        returnValue = "ALL";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Dzd:
                        returnValue = "DZD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Aoa:
                        returnValue = "AOA";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ars:
                        returnValue = "ARS";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Amd:
                        returnValue = "AMD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Awg:
                        returnValue = "AWG";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Aud:
                        returnValue = "AUD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bbd:
                        returnValue = "BBD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Azn:
                        returnValue = "AZN";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bdt:
                        returnValue = "BDT";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bsd:
                        returnValue = "BSD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bhd:
                        returnValue = "BHD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bif:
                        returnValue = "BIF";
                        break;
                    // Byn produces "BYN" and Byr, further down, produces "BYR". Each member keeps
                    // its own string, so formatting never changes which code goes out.
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Byn:
                        returnValue = "BYN";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bzd:
                        returnValue = "BZD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bmd:
                        returnValue = "BMD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Btn:
                        returnValue = "BTN";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bam:
                        returnValue = "BAM";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Brl:
                        returnValue = "BRL";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bob:
                        returnValue = "BOB";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bwp:
                        returnValue = "BWP";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bnd:
                        returnValue = "BND";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Bgn:
                        returnValue = "BGN";
                        break;
                    // The cases run in the same order as in Parse, so the two switches can be read
                    // side by side to check that each member and string are paired the same way in
                    // both directions.
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mmk:
                        returnValue = "MMK";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Khr:
                        returnValue = "KHR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Cve:
                        returnValue = "CVE";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Kyd:
                        returnValue = "KYD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Xaf:
                        returnValue = "XAF";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Clp:
                        returnValue = "CLP";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Cny:
                        returnValue = "CNY";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Cop:
                        returnValue = "COP";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Kmf:
                        returnValue = "KMF";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Cdf:
                        returnValue = "CDF";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Crc:
                        returnValue = "CRC";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Hrk:
                        returnValue = "HRK";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Czk:
                        returnValue = "CZK";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Dkk:
                        returnValue = "DKK";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Djf:
                        returnValue = "DJF";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Dop:
                        returnValue = "DOP";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Xcd:
                        returnValue = "XCD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Egp:
                        returnValue = "EGP";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ern:
                        returnValue = "ERN";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Etb:
                        returnValue = "ETB";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Fkp:
                        returnValue = "FKP";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Xpf:
                        returnValue = "XPF";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Fjd:
                        returnValue = "FJD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Gip:
                        returnValue = "GIP";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Gmd:
                        returnValue = "GMD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ghs:
                        returnValue = "GHS";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Gtq:
                        returnValue = "GTQ";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Gyd:
                        returnValue = "GYD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Gel:
                        returnValue = "GEL";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Gnf:
                        returnValue = "GNF";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Htg:
                        returnValue = "HTG";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Hnl:
                        returnValue = "HNL";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Hkd:
                        returnValue = "HKD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Huf:
                        returnValue = "HUF";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Isk:
                        returnValue = "ISK";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Inr:
                        returnValue = "INR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Idr:
                        returnValue = "IDR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ils:
                        returnValue = "ILS";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Irr:
                        returnValue = "IRR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Iqd:
                        returnValue = "IQD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Jmd:
                        returnValue = "JMD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Jpy:
                        returnValue = "JPY";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Jep:
                        returnValue = "JEP";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Jod:
                        returnValue = "JOD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Kzt:
                        returnValue = "KZT";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Kes:
                        returnValue = "KES";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Kid:
                        returnValue = "KID";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Kwd:
                        returnValue = "KWD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Kgs:
                        returnValue = "KGS";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Lak:
                        returnValue = "LAK";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Lvl:
                        returnValue = "LVL";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Lbp:
                        returnValue = "LBP";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Lsl:
                        returnValue = "LSL";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Lrd:
                        returnValue = "LRD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Lyd:
                        returnValue = "LYD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ltl:
                        returnValue = "LTL";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mga:
                        returnValue = "MGA";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mkd:
                        returnValue = "MKD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mop:
                        returnValue = "MOP";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mwk:
                        returnValue = "MWK";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mvr:
                        returnValue = "MVR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mru:
                        returnValue = "MRU";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mxn:
                        returnValue = "MXN";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Myr:
                        returnValue = "MYR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mur:
                        returnValue = "MUR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mdl:
                        returnValue = "MDL";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mad:
                        returnValue = "MAD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mnt:
                        returnValue = "MNT";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Mzn:
                        returnValue = "MZN";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Nad:
                        returnValue = "NAD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Npr:
                        returnValue = "NPR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ang:
                        returnValue = "ANG";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Nzd:
                        returnValue = "NZD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Nio:
                        returnValue = "NIO";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ngn:
                        returnValue = "NGN";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Nok:
                        returnValue = "NOK";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Omr:
                        returnValue = "OMR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Pab:
                        returnValue = "PAB";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Pkr:
                        returnValue = "PKR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Pgk:
                        returnValue = "PGK";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Pyg:
                        returnValue = "PYG";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Pen:
                        returnValue = "PEN";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Php:
                        returnValue = "PHP";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Pln:
                        returnValue = "PLN";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Qar:
                        returnValue = "QAR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ron:
                        returnValue = "RON";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Rub:
                        returnValue = "RUB";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Rwf:
                        returnValue = "RWF";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Wst:
                        returnValue = "WST";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Shp:
                        returnValue = "SHP";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Sar:
                        returnValue = "SAR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Rsd:
                        returnValue = "RSD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Scr:
                        returnValue = "SCR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Sll:
                        returnValue = "SLL";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Sgd:
                        returnValue = "SGD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Sdg:
                        returnValue = "SDG";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Sos:
                        returnValue = "SOS";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Syp:
                        returnValue = "SYP";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Zar:
                        returnValue = "ZAR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Krw:
                        returnValue = "KRW";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ssp:
                        returnValue = "SSP";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Sbd:
                        returnValue = "SBD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Lkr:
                        returnValue = "LKR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Srd:
                        returnValue = "SRD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Szl:
                        returnValue = "SZL";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Sek:
                        returnValue = "SEK";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Chf:
                        returnValue = "CHF";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Twd:
                        returnValue = "TWD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Thb:
                        returnValue = "THB";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Tjs:
                        returnValue = "TJS";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Tzs:
                        returnValue = "TZS";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Top:
                        returnValue = "TOP";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ttd:
                        returnValue = "TTD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Tnd:
                        returnValue = "TND";
                        break;
                    // Try produces "TRY". Strings written here must stay upper case: Parse in this
                    // same class matches case-sensitively, so writing "Try" here would produce
                    // output that Parse rejects on the way back.
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Try:
                        returnValue = "TRY";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Tmt:
                        returnValue = "TMT";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ugx:
                        returnValue = "UGX";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Uah:
                        returnValue = "UAH";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Aed:
                        returnValue = "AED";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Uyu:
                        returnValue = "UYU";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Uzs:
                        returnValue = "UZS";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Vuv:
                        returnValue = "VUV";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ves:
                        returnValue = "VES";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Vnd:
                        returnValue = "VND";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Xof:
                        returnValue = "XOF";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Yer:
                        returnValue = "YER";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Zmw:
                        returnValue = "ZMW";
                        break;
                    // Usdc produces the four-character "USDC" in full; the output is exactly the
                    // literal in the case, with no padding, trimming or length limit applied.
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Usdc:
                        returnValue = "USDC";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Byr:
                        returnValue = "BYR";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Std:
                        returnValue = "STD";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Stn:
                        returnValue = "STN";
                        break;
                    // Ved gives "VED", Vef gives "VEF" and Ves earlier gives "VES": three distinct
                    // strings matching the three distinct Parse cases.
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Ved:
                        returnValue = "VED";
                        break;
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Vef:
                        returnValue = "VEF";
                        break;
                    // Xxx is the last listed member and produces "XXX". Any member added to the
                    // enum needs its own case here as well, or formatting it reaches the default
                    // throw.
                    case global::Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCode.Xxx:
                        returnValue = "XXX";
                        break;
                    // Reached only for a CurrencyCode value with no case: either a numeric value
                    // that is not a declared member, or a member added to the enum without a
                    // matching case.
                    default:
                        // The message interpolates the enum value, whose ToString gives the member
                        // name when one exists and otherwise the number. A value cast from an
                        // integer that names no member therefore shows up as digits inside the
                        // quotes.
                        throw new global::StrawberryShake.GraphQLClientException($"Enum CurrencyCode value '{scalarTypedValue}' can't be converted to string");
                }
            }
            else
            {
                // Wrong-type input lands here; for example Format("USD") throws "Enum CurrencyCode
                // value 'USD' can't be converted to string". The wording matches the default
                // inside the switch, so the message alone doesn't show whether the input had the
                // wrong type or was an unlisted member. Both paths throw GraphQLClientException,
                // the same type Parse throws, so one catch covers every failure of this class.
                throw new global::StrawberryShake.GraphQLClientException($"Enum CurrencyCode value '{runtimeValue}' can't be converted to string");
            }
            // Reached only after a case assigned returnValue, so the result is always one of the
            // listed strings and never null.
            return returnValue;
        }
    }
}
