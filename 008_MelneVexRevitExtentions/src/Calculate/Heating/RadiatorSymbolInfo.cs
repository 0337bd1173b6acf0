/*
 * Pairs a Revit family symbol with a power and a length value, and formats all three as a
 * semicolon-separated key=value string.
 */
using Autodesk.Revit.DB;

namespace MelneVex.Revit.Extentions.Calculate.Heating;

public class RadiatorSymbolInfo
{
    public FamilySymbol symbol;
    public double Power;
    public double Length;

    public RadiatorSymbolInfo(FamilySymbol symbol
        , double Power
        , double Length)
    {
        this.symbol = symbol;
        this.Power = Power;
        this.Length = Length;
    }

    public override string ToString()
    {
        // The symbol must not be null here. The numbers are formatted with the current culture, so
        // the decimal separator can change between machines.
        return "symbolId=" + symbol.Id.ToString()
                           + ";Power=" + Power.ToString()
                           + ";Length=" + Length.ToString();
    }
}
