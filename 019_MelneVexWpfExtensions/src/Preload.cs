namespace MelneVex.Wpf.Extensions
{
    /// <summary>
    /// Constructed by the preloader only to load this library.
    /// </summary>
    public class WpfStylesPreload
    {
    }

    public class TextChangedBehavior
    {
    }
}
