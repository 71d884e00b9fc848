// Stands in for Xamarin.Essentials' Share: the phone's share sheet. A request hands the file to no other app: it is
// raised as Requested, for the phone stand-in to show.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Share
    {
        public static event EventHandler<ShareFileRequest> Requested;

        public static Task RequestAsync(ShareFileRequest request)
        {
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
