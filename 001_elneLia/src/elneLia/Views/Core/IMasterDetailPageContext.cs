/*
 * Lets a page created by a menu command show content in its detail area or show the empty
 * placeholder.
 */
using System.Threading.Tasks;

using Xamarin.Forms;

namespace elneLia.Views.Core
{
    public interface IMasterDetailPageContext
    {
        bool IsMasterDetailMode { get; }
        Task GoToDetailPage(Page detailPage);
        Task ShowEmptyDetailPage();
    }
}
