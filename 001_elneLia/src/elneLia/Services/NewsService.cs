/*
 * Loads news entries through the core API and turns them into view models, converting teaser and
 * content from Markdown to HTML when an entry is flagged as formatted. One Markdown pipeline,
 * built once per service instance, is shared by both methods.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

using elneLia.Helpers;
using elneLia.Resources;

using elneLia.Services.Core;
using elneLia.Views.News;

using Markdig;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Services
{
    public class NewsService : NewsServiceCore
    {
        /// <summary>
        /// Raw HTML in the Markdown source is disabled, and soft line breaks render as hard breaks,
        /// so single newlines in the text stay visible.
        /// </summary>
        private readonly MarkdownPipeline _pipeline = new MarkdownPipelineBuilder().UseColorExtension().DisableHtml().UseAbbreviations()
            .UseEmphasisExtras().UsePipeTables().UseGridTables().UseSoftlineBreakAsHardlineBreak().UseFootnotes()
            .UseListExtras().Build();

        public async Task<IList<NewsEntryViewModel>> GetNewsListAsync(GetListArgs args)
        {
            // The caller's zero-based page becomes one-based for the API; when no page size is
            // given, the base class's MaxPageSize is used.
            args.CurrentPage = args.CurrentPage.GetValueOrDefault() + 1;
            args.ItemsPerPage ??= MaxPageSize;
            args.UnknownErrorMessage = AppResources.Api_Error_News_Get_UnknownError;

            var response = await this.GetListCoreAsync(args);
            var models = new List<NewsEntryViewModel>();

            foreach (NewsGetListResponseEntry result in response.Items)
            {                
                var teaser = result.IsContentFormatted ? Markdown.ToHtml(result.Teaser, _pipeline) : result.Teaser;

                var model = new NewsEntryViewModel(result, teaser);

                models.Add(model);
            }

            return models;
        }

        public async Task<NewsEntryViewModel> GetNewsEntryAsync(GetArgs args)
        {
            args.UnknownErrorMessage = AppResources.Api_Error_News_Get_UnknownError;

            var response = await this.GetCoreAsync(args);

            string content = response.IsContentFormatted ? Markdown.ToHtml(response.Content, _pipeline) : response.Content;
            var teaser = response.IsContentFormatted ? Markdown.ToHtml(response.Teaser, _pipeline) : response.Teaser;

            var model = new NewsEntryViewModel(response, teaser, content) ;

            return model;
        }
    }
}
