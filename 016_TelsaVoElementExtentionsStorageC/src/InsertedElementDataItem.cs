using Autodesk.Revit.DB;

namespace TelsaVo.ElementExtentions.StorageClasses
{
	/// <summary>
	/// One pair: the element to be suppressed and the inserted element shown in its place.
	/// </summary>
	public class InsertedElementDataItem
	{
		public Element RelatedElement;
		public Element InsertedElement;
	}
}
