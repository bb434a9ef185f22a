/*
 * Returns the elements of a Revit document that match a type fixed at construction, by passing
 * that type to CollectorUtils.GetElementsOfCategoryClass.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TelsaVo.Common.ValueProviders.Interfaces;
using TelsaVo.ElementUtils;

namespace TelsaVo.BimCore.Services.ElementProviders
{
	public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
	{
		private Type _type;
		public ElementsProviderOfType(Type type)
		{
			_type = type;
		}
		public List<Element> Provide(Document doc)
		{
			// Nothing is cached here, so each call queries the given document again.
			return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
		}
	}
}
