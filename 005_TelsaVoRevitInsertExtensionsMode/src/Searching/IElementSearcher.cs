using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TelsaVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TelsaVo.Revit.InsertExtensions.Model;

namespace TelsaVo.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Handed in by the caller.
    /// </summary>
    public interface IElementSearcher
    {
        /// <summary>
        /// The elements found for the host and rule, each with the transform of the document it lies
        /// in.
        /// </summary>
        IEnumerable<Tuple<Element, Transform>> FindElements(ElementHost elementHost, SDRule rule);
    }
}
