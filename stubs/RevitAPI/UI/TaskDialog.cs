// Stand-in for Revit's task dialog (Autodesk.Revit.UI): no window opens here, so Show writes its
// title and text to standard error.
using System;

namespace Autodesk.Revit.UI
{
    public class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.Error.WriteLine($"{title}: {mainInstruction}");
        }
    }
}
