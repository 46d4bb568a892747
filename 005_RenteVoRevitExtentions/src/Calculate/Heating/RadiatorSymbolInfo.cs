/*
 * Holds a Revit family symbol with a power and a length, and formats the three as one
 * semicolon-separated string.
 */
using Autodesk.Revit.DB;

namespace RenteVo.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol,double Power,double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Needs a non-null symbol, since its Id is read; numbers use current-culture
            // formatting, giving e.g. "symbolId=123;Power=1500;Length=0.8".
            return "symbolId=" + symbol.Id.ToString() + ";" +
                "Power=" + Power.ToString() + ";" +
                "Length=" + Length.ToString();
        }
    }
}
