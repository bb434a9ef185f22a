/*
 * Declares three integer-backed enumerations inside a class that has no other members, so the
 * class acts only as a scope for their names.
 */
using TelsaVo.Geometry;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Windows;

namespace TelsaVo.Revit.Extentions.VB
{
    /// <summary>
    /// There is no access modifier, so the class is internal, and even its public nested enum
    /// cannot be used outside this assembly.
    /// </summary>
    class FormElementsBid
    {
		/// <summary>
		/// The values run from 0 to 26 with no gaps, and an uninitialized field of this type holds
		/// None.
		/// </summary>
		internal enum ExitCodes
		{
			None = 0,
			AdjustView = 1,
			PickElement = 2,
			Configuration = 3,
			AnalyseAreas = 4,
			ChooseCategory = 5,
			Changed = 6,
			AnalyseQuantities = 7,
			ConfigureGrouping = 8,
			InsertComponents = 9,
			RoomNumbering = 10,
			SpaceNumbering = 11,
			SetAreaName = 12,
			SetAreaNumber = 13,
			BackToEnergy = 14,
			CalculateThermalLossParameters = 15,
			Loading = 16,
			ReplaceWindowWithWindow = 17,
			ReplaceCurtWallWithWindow = 18,
			ReplaceDoorWithDoor = 19,
			ModifyWindowAssembly = 20,
			ModifyDoorAssembly = 21,
			AddWindowToCurtainWall = 22,
			ResizeAssemblyByWindow = 23,
			ResizeWindowByAssembly = 24,
			DataInit = 25,
			ExplodeWall = 26
		}
		/// <summary>
		/// Because it is private, only code inside this class can refer to these modes.
		/// </summary>
		private enum ModificationModes
		{
			None = 0,
			ChangeValues = 1,
			ChangeMaterial = 2,
			ChangeFamilyType = 3,
			ChangeEnergyGroup = 4,
		}
		/// <summary>
		/// A WorkMode variable that is never assigned defaults to Normal.
		/// </summary>
		public enum WorkMode
		{
			Normal = 0,
			FromAnalyseEnergy = 1,
			ModifyEnergy = 2
		}
	}
}
