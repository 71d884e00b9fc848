// Stands in for ZXing.Net.Mobile.Forms (and the ZXing result it hands over): the barcode scanner page. The camera is a
// device: the phone stand-in (or a test) holds a code before it with Scan(text), which raises OnScanResult with the
// code's text while the page is scanning and analysing.
using Xamarin.Forms;

namespace ZXing
{
    public class Result
    {
        public Result(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }
}

namespace ZXing.Net.Mobile.Forms
{
    public delegate void ScanResultDelegate(Result result);

    public class ZXingScannerPage : ContentPage
    {
        public event ScanResultDelegate OnScanResult;

        public bool IsScanning { get; set; }

        public bool IsAnalyzing { get; set; }

        /// <summary>
        /// False when the page was not reading codes.
        /// </summary>
        public bool Scan(string text)
        {
            if (!IsScanning || !IsAnalyzing)
                return false;

            OnScanResult?.Invoke(new Result(text));
            return true;
        }
    }
}
