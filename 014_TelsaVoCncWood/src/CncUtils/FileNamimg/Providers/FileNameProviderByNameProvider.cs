using Autodesk.Revit.DB;

namespace TelsaVo.CncUtils.Model.FileNamimg.Providers;

/// <summary>
/// An element's file name is its name from the name provider followed by the extension.
/// </summary>
public class FileNameProviderByNameProvider : IFileNameProvider
{
    private readonly string _extension;
    private readonly INameProvider<Element> _nameProvider;

    public FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider)
    {
        _extension = extension;
        _nameProvider = nameProvider;
    }

    public string GetFileName(Element element)
    {
        return _nameProvider.GetName(element) + _extension;
    }
}
