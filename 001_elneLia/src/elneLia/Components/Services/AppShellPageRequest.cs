/*
 * Request objects that say which shell page to open; they are handed to
 * AppShellService.RequestPage. The abstract base carries no data. Each subclass holds only the
 * values its target needs: a page id, a configuration tab, a news id, a result id, or nesting and
 * list options.
 */
using elneLia.Views.Configuration.Components;
using elneLia.Views.Results;

namespace elneLia.Components.Services
{
    public abstract class AppShellPageRequest
    {
    }

    public sealed class GenericPageRequest : AppShellPageRequest
    {
        public GenericPageRequest(string pageId)
        {
            PageId = pageId;
        }

        public string PageId { get; }
    }

    internal class ConfigurationPageRequest : AppShellPageRequest
    {
        public ConfigurationPageRequest(ConfigurationSelectedTabType selectedTabType)
        {
            SelectedTabType = selectedTabType;
        }

        public ConfigurationSelectedTabType SelectedTabType { get; }
    }

    public sealed class NewsPageRequest : AppShellPageRequest
    {
        public NewsPageRequest(int newsId)
        {
            NewsId = newsId;
        }

        public int NewsId { get; }
    }

    public sealed class ResultListPageRequest : AppShellPageRequest
    {
        /// <summary>
        /// The parameterless form leaves IsNested false and Options at its default value.
        /// </summary>
        public ResultListPageRequest()
        {
        }

        public ResultListPageRequest(bool isNested, ResultListPageOptions options)
        {
            IsNested = isNested;
            Options = options;
        }

        public bool IsNested { get; }
        public ResultListPageOptions Options { get; }
    }

    public sealed class ResultPageRequest : AppShellPageRequest
    {
        public ResultPageRequest(int resultId)
        {
            ResultId = resultId;
        }

        public int ResultId { get; }
    }
}
