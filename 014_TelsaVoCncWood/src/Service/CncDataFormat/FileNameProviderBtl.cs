/*
 * Builds a file-name provider for Revit elements that takes names from the given provider and uses
 * the ".btl" extension.
 */
namespace TelsaVo.CncWood.Service.CncDataFormat
{
    public class FileNameProviderBtl
    {
        public static CncUtils.Model.FileNamimg.Providers.IFileNameProvider Create(CncUtils.Model.FileNamimg.Providers.INameProvider<Autodesk.Revit.DB.Element> nameProvider)
        {
            // Each call returns a new provider; nothing is cached.
            return new CncUtils.Model.FileNamimg.Providers.FileNameProviderByNameProvider(".btl", nameProvider);
        }
    }
}
