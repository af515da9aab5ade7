/*
 * Pairs a Revit family symbol with a power and a length value, and renders all three as one
 * semicolon-separated text line keyed by the symbol's element id.
 */
namespace BrateRo.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {

        public Autodesk.Revit.DB.FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(Autodesk.Revit.DB.FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Needs a non-null symbol; the numbers use current-culture formatting.
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
