namespace elneLia.Components
{
    /// <summary>
    /// What a link text opens: a web address, an e-mail address or a phone number. Undefined is the
    /// unset value; None shows the text without a link.
    /// </summary>
    public enum HyperlinkType
    {
        Undefined,
        None,
        Url,
        Email,
        Phone
    }
}
