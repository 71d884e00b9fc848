// Stands in for Xamarin.Essentials' Share: the phone's share sheet. A request hands the file to no other app: it is
// recorded in Requests and raised as Requested, for the phone stand-in to show.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Share
    {
        static readonly List<ShareFileRequest> Made = new List<ShareFileRequest>();

        public static event EventHandler<ShareFileRequest> Requested;

        public static IReadOnlyList<ShareFileRequest> Requests
        {
            get
            {
                lock (Made)
                    return Made.ToArray();
            }
        }

        public static Task RequestAsync(ShareFileRequest request)
        {
            lock (Made)
                Made.Add(request);
            Requested?.Invoke(null, request);
            return Task.CompletedTask;
        }
    }

    public class ShareFileRequest
    {
        public string Title { get; set; }

        public ShareFile File { get; set; }
    }

    public class ShareFile
    {
        public ShareFile(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }
    }
}
