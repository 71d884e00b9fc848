/*
 * A record grouping an update type with the current version and an optional minimum version,
 * compared by value.
 */
using System;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Services.Core;
using static elneLia.Services.Core.MobileAppServiceCore;
using elneLia.Utils;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;

namespace elneLia.Views.AppUpdate
{
    public record AppUpdateInfo(
        AppUpdateType Type,
        string CurrentVersion,
        string? MinimumVersion);
}
