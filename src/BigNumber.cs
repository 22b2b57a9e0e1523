/*
 * Holds an integer of any size parsed from text; ToString drops leading zeros, so "007" prints as
 * "7".
 */
using System.Numerics;

public class BigNumber
{
    BigInteger value;

    public BigNumber(string text)
    {
        value = BigInteger.Parse(text);
    }

    public override string ToString()
    {
        return value.ToString();
    }
}
