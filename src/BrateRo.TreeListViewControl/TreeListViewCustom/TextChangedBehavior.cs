namespace BrateRo.TreeListViewControl.TreeListViewCustom;

/// <summary>
/// Constructed by the preloader to load the tree list view library; it has nothing else to do.
/// </summary>
public class TextChangedBehavior
{
}
