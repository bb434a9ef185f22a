namespace TelsaVo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality {
    using System;
    using System.Collections.Generic;

    using Autodesk.Revit.DB;

    /// <summary>
    /// Two vectors are equal when they are parallel, in the same or the opposite sense.
    /// </summary>
    public class ParallelVectorEqualityComparer: IEqualityComparer<XYZ> {
        public bool Equals(XYZ vector1, XYZ vector2) {
            XYZ direction1 = vector1.Normalize();
            XYZ direction2 = vector2.Normalize();
            return direction1.IsAlmostEqualTo(direction2) || direction1.IsAlmostEqualTo(direction2.Negate());
        }

        /// <summary>
        /// Built from the sizes of the unit vector's components, so opposite vectors share one hash.
        /// </summary>
        public int GetHashCode(XYZ vector) {
            XYZ direction = vector.Normalize();
            return (Math.Round(Math.Abs(direction.X), 6), Math.Round(Math.Abs(direction.Y), 6), Math.Round(Math.Abs(direction.Z), 6)).GetHashCode();
        }
    }
}
