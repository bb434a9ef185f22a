using System.Collections.Generic;
using TelsaVo.CncWood.Service.CncDataFormat;
using Autodesk.Revit.DB;

namespace TelsaVo.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine
{
    /// <summary>
    /// Результат обработки одной грани детали
    /// </summary>
    internal class SideProcessingResult
    {
        /// <summary>
        /// Подрезки кромкой, добавляются напрямую в раскладку
        /// </summary>
        public List<ComponentOperation> TrimOperations { get; set; }

        /// <summary>
        /// Замкнутые контуры запрещённых зон - для последующей проверки пересечения фрезами
        /// </summary>
        public List<List<Curve>> BlockedAreasLoops { get; set; }

        /// <summary>
        /// Операции граней, добавляются напрямую в раскладку
        /// </summary>
        public List<ComponentOperation> BlockedAreaOperations { get; set; }
    }
}
