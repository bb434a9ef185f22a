/*
 * Description attribute whose Description puts the GetString result for its key and default value
 * between a prefix and a postfix, and rebuilds it on each read.
 */
using System.ComponentModel;

namespace TelsaVo.SplitExtentions.HelperClasses;

public class LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : DescriptionAttribute(displayNameKey)
{
    private string _defaultValue = defaultValue;
    private string _postfix = postfix;
    private string _prefix = prefix;

    /// <summary>
    /// Empty prefix and postfix leave Description as the bare GetString result.
    /// </summary>
    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
        : this(displayNameKey, defaultValue, "", "")
    {
    }

    public override string Description
    {
        get { return _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) + _postfix; }
    }

}
