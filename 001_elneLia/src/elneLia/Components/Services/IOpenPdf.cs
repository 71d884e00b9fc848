namespace elneLia.Components.Services
{
    /// <summary>
    /// Opens a PDF file in the device's viewer.
    /// </summary>
    public interface IOpenPdf
    {
        void OpenFile(string filePath);
    }
}
