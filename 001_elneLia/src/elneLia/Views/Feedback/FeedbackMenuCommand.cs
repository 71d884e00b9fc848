/*
 * Declares a main-menu command whose generic base receives FeedbackPage, the shell context and the
 * string "Feedback".
 */
using elneLia.Views.Core;

namespace elneLia.Views.Feedback
{
    public sealed class FeedbackMenuCommand : StandaloneOpenPageMainMenuCommand<FeedbackPage>
    {
        public FeedbackMenuCommand(IAppShellContext context) : base(context, "Feedback")
        {
        }
    }
}
