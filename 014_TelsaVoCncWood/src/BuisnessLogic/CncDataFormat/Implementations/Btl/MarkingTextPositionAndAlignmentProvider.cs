/*
 * Maps a BTLx text element's yes/no flag, vertical position and horizontal position to a fixed
 * integer code. Rotated overlapping text gets its own code. The constructor fills a lookup table
 * once, and CalculateNumber reads that table for each text, falling back to a default when nothing
 * matches.
 */
using System.Collections.Generic;
using TelsaVo.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace TelsaVo.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl
{
    public class MarkingTextPositionAndAlignmentProvider
    {
        /// <summary>
        /// The key is the string forms of the three enum values joined in yes/no, vertical,
        /// horizontal order. CalculateNumber must build its key in that same order, or every lookup
        /// misses.
        /// </summary>
        Dictionary<string, int> _positionBits;
        public MarkingTextPositionAndAlignmentProvider()
        {
            // The table holds all eighteen combinations of two yes/no values, three vertical
            // positions and three horizontal positions. Dictionary.Add throws on a duplicate key,
            // so each combination can appear only once.
            _positionBits = new Dictionary<string, int>();
            this._positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Left}", 147);
            this._positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Center}", 163);
            this._positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Right}", 195);
            this._positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Left}", 149);
            this._positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Center}", 165);
            this._positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Right}", 197);
            this._positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Left}", 153);
            this._positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Center}", 169);
            this._positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Right}", 201);
            this._positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Left}", 146);
            this._positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Center}", 162);
            this._positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Right}", 194);
            this._positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Left}", 148);
            this._positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Center}", 164);
            this._positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Center}{BtlMarkingHorizontalPosition.Right}", 196);
            this._positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Left}", 152);
            this._positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Center}", 168);
            this._positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Right}", 200);
        }

        /// <summary>
        /// Returns one code per text element, for example Yes/Top/Left gives 147 and
        /// No/Bottom/Right gives 200.
        /// </summary>
        public int CalculateNumber(BTLxXml.TextType txt)
        {
            // The default 197 is the same as the Yes/Center/Right entry. It is returned when the
            // key is absent or when any exception is swallowed below, such as a null txt.
            int retVal = 197;
            try
            {
                // This check runs before the table lookup, so the rotation flag overrides all
                // three position settings.
                if (txt.RotatedAsOverllaping) return 1093;
                // The key matches only when these properties format to the same text as the enum
                // names used in the constructor.
                string key = $"{txt.TextYesNo}{txt.VerticalPosition}{txt.HorizontalPosition}";
                if (_positionBits.ContainsKey(key))
                    retVal = _positionBits[key];
            }
            catch
            {
                
            }

            return retVal;
        }
        
    }
}
