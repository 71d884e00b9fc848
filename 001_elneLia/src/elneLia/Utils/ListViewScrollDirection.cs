/*
 * The direction a list is scrolled, or Unknown when none is known yet.
 */
namespace elneLia.Utils
{
    public enum ListViewScrollDirection
    {
        Unknown,
        Forward,
        Backward
    }
}
