namespace elneLia.Components
{
    /// <summary>
    /// A page that wants to know when it is removed from the navigation, see <see cref="OnRemovingNotifiableHelper"/>.
    /// </summary>
    public interface IOnRemovingNotifiable
    {
        void OnRemoving();
    }
}
