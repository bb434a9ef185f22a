using Autodesk.Revit.DB;

namespace TelsaVo.CncUtils.Model.FileNamimg.Providers;

public interface IFileNameProvider
{
    string GetFileName(Element element);
}
