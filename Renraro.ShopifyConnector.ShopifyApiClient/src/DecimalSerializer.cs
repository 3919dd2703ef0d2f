/*
 * Converts the GraphQL "Decimal" scalar between its string wire form and .NET decimal, using
 * invariant culture both ways so locale never changes the separator.
 */
using System;
using System.Globalization;
using StrawberryShake.Serialization;

public class DecimalSerializer : ScalarSerializer<string, decimal>
{
    public DecimalSerializer() : base("Decimal")
    {
    }

    public override decimal Parse(string stringValue)
    {
        if (decimal.TryParse(stringValue, CultureInfo.InvariantCulture, out var result))
        {
            return result;
        }

        // Input that fails to parse, including null, throws instead of quietly becoming zero.
        throw new InvalidCastException("The provided value could not be parsed as a decimal.");
    }

    protected override string Format(decimal runtimeValue)
    {
        return runtimeValue.ToString(CultureInfo.InvariantCulture);
    }
}
