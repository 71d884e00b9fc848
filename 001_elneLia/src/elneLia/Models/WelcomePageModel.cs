/*
 * Holds a source string and a text for a welcome page entry.
 */
namespace elneLia.Models
{
    public class WelcomePageModel
    {
        public string Source { get; set; }
        public string Text { get; set; }
    }
};
