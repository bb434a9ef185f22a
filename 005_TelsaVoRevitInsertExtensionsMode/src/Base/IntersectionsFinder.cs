using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TelsaVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TelsaVo.Revit.InsertExtensions.Searching.ElementSearchers;

namespace TelsaVo.Revit.InsertExtensions.Model.Base
{
    public class IntersectionsFinder
    {
        protected readonly ElementHost _elementHost;
        protected readonly SDRule _rule;
        protected readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine,
            List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            // Asks the searcher itself rather than GetIntersectingElementsLight, so that a derived
            // cache of the light results is never filled from here.
            foreach (Tuple<Element, Transform> found in _elementSearcher.FindElements(_elementHost, _rule))
            {
                if (!(found.Item1.Location is LocationCurve { Curve: Line line }))
                    continue;

                Line movedLine = Line.CreateBound(found.Item2.OfPoint(line.GetEndPoint(0)), found.Item2.OfPoint(line.GetEndPoint(1)));
                foreach (Plane plane in elementPlanes)
                {
                    XYZ crossing = GetCrossingPoint(movedLine, plane);
                    if (crossing == null)
                        continue;

                    // Kept only on the side of the intersection line that a search direction points to.
                    XYZ nearest = intersectionLine.Project(crossing).XYZPoint;
                    if (intersectionSearchDirections.Any(direction => direction.DotProduct(crossing - nearest) > 0))
                    {
                        yield return Tuple.Create(found.Item1, found.Item2, movedLine, crossing, Line.CreateBound(nearest, crossing));
                        break;
                    }
                }
            }
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.FindElements(_elementHost, _rule);
        }

        /// <summary>
        /// Where the bound line crosses the plane; null when it is parallel to the plane or does not
        /// reach it.
        /// </summary>
        private static XYZ GetCrossingPoint(Line line, Plane plane)
        {
            XYZ start = line.GetEndPoint(0);
            XYZ vector = line.GetEndPoint(1) - start;
            double along = plane.Normal.DotProduct(vector);
            if (Math.Abs(along) < 1.0e-9)
                return null;

            double parameter = plane.Normal.DotProduct(plane.Origin - start) / along;
            return parameter < 0 || parameter > 1 ? null : start + vector * parameter;
        }
    }
}
