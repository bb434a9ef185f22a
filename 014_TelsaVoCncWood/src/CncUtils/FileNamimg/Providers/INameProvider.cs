namespace TelsaVo.CncUtils.Model.FileNamimg.Providers;

/// <summary>
/// Handed in by the caller: names an item.
/// </summary>
public interface INameProvider<T>
{
    string GetName(T item);
}
