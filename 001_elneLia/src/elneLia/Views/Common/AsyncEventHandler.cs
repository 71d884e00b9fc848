using System.Threading.Tasks;

namespace elneLia.Views.Common
{
    /// <summary>
    /// An event handler that the raiser can await.
    /// </summary>
    public delegate Task AsyncEventHandler<TEventArgs>(object sender, TEventArgs e);
}
