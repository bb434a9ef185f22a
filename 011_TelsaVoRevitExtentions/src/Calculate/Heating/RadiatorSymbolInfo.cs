/*
 * Pairs a Revit family symbol with power and length values and renders the three as one
 * semicolon-separated line.
 */
namespace TelsaVo.Revit.Extentions.Calculate.Heating
{
    /// <summary>
    /// Thông tin về 1 symbol radiator: 
    /// </summary>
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
            // Dereferences symbol.Id, so a null symbol throws here; Power and Length are formatted
            // in the current culture.
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
