namespace elneLia.UITests
{
    //**********************************************************************
    /// <summary>
    /// Holds an UITest information update message.
    /// </summary>
    //**********************************************************************
    public record UITestInformationMessage(string? Id, object? Value);
}
