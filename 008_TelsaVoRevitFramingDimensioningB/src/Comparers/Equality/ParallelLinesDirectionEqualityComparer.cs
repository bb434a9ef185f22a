/*
 * Compares Revit lines only by their direction vectors, handing both equality and hashing to a
 * parallel-vector comparer so that lines can be grouped by orientation in hash-based collections.
 */
namespace TelsaVo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality {
    using System.Collections.Generic;

    using Autodesk.Revit.DB;

    /// <summary>
    /// Два линии равны, если их направления равны или параллельны.
    /// </summary>
    public class ParallelLinesDirectionEqualityComparer: IEqualityComparer<Line> {
        public ParallelLinesDirectionEqualityComparer() {
            // Sets the inner comparer before Equals or GetHashCode can run on it.
            Initialize();
        }
        public void Initialize() {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }
        public bool Equals(Line line1, Line line2) {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        /// <summary>
        /// Hashing goes through the same comparer as Equals so that lines it treats as equal get
        /// matching hash codes.
        /// </summary>
        public int GetHashCode(Line line) {
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }

        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;
    }
}
