// Stands in for the Android head's 002_elneLia/src/Droid/Services/OpenPdf.Android.cs: handing a file to the phone's
// document viewer. The viewer shows nothing here: the phone notes the file it was given and its size.
using System.IO;
using elneLia.Components.Services;

namespace elneLia.Phone.Start.Services
{
    public sealed class OpenPdf : IOpenPdf
    {
        readonly Phone _phone;

        public OpenPdf(Phone phone)
        {
            _phone = phone;
        }

        public void OpenFile(string filePath)
        {
            var file = new FileInfo(filePath);
            _phone.Note("document viewer opened " + file.FullName + " (" + file.Length + " bytes)");
        }
    }
}
