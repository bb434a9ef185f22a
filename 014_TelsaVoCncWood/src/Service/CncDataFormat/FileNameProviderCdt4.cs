/*
 * Creates a file name provider for Revit elements by pairing the given element name provider with
 * the ".CDT" extension.
 */
using TelsaVo.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace TelsaVo.CncWood.Service.CncDataFormat;

public class FileNameProviderCdt4
{
    public static IFileNameProvider Create(INameProvider<Element> nameProvider)
    {
        return new FileNameProviderByNameProvider(".CDT", nameProvider);
    }
}
