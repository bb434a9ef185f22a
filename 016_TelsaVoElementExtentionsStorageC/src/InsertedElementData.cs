using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace TelsaVo.ElementExtentions.StorageClasses
{
	public class InsertedElementData
	{
		public List<InsertedElementDataItem> Items;

		public InsertedElementData()
		{
			Items = new List<InsertedElementDataItem>();
		}

		/// <summary>
		/// Добавляет экземпляр-вставку в коллекцию Items для последующей перерисовки
		/// </summary>
		/// <param name="RelatedElement"> - Элемент, который будет подавлен</param>
		/// <param name="InsertedElement"> - Элемент - экземпляр-вставка на вид с символом</param>
		/// <returns>Экземпляр класса InsertedElementDataItem из 2-х элементов, которые необходимо добавить на вид</returns>
		public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
		{
			InsertedElementDataItem item = new InsertedElementDataItem();
			item.RelatedElement = RelatedElement;
			item.InsertedElement = InsertedElement;
			AddItem(item);
			return item;
		}

		/// <summary>
		/// Добавляет экземпляр-вставку в коллекцию Items для последующей перерисовки
		/// </summary>
		/// <param name="item"> - Экземпляр класса InsertedElementDataItem из 2-х элементов,
		///  которые необходимо добавить на вид</param>

		public void AddItem(InsertedElementDataItem item)
		{
			// Items is a public field and may be null here. Duplicate pairs are not checked.
			if (Items == null)
			{
				Items = new List<InsertedElementDataItem>();
			}
			Items.Add(item);
		}

		public void Delete(Element Inserted)
		{
			if (Items != null)
			{
				foreach (InsertedElementDataItem item in Items)
				{
					// Matching is by UniqueId rather than by reference, so another Element object
					// for the same inserted element still matches.
					if (item.InsertedElement.UniqueId == Inserted.UniqueId)
					{
						Items.Remove(item);
						// Returning right after Remove is required, because continuing the foreach
						// over the changed list would throw InvalidOperationException. Only the
						// first matching pair is removed.
						return;
					}

				}
			}
		}
	}
}
