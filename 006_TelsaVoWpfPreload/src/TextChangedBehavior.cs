namespace TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Text-changed behaviour of the custom tree list view.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
