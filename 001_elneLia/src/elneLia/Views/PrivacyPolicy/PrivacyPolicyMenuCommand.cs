/*
 * Main-menu command that opens PrivacyPolicyPage as a standalone page, passing the shell context
 * and the string "PrivacyPolicy" to its base class.
 */
using System.Runtime.CompilerServices;

using Xamarin.Forms;

using elneLia.Models;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.ViewModels;
using elneLia.Helpers;
using elneLia.Views.Core;

namespace elneLia.Views.PrivacyPolicy
{
	public sealed class PrivacyPolicyMenuCommand : StandaloneOpenPageMainMenuCommand<PrivacyPolicyPage>
	{
		public PrivacyPolicyMenuCommand(IAppShellContext context)
			: base(context, "PrivacyPolicy")
		{
		}
	}
}
