/*
 * News list entry with display helpers: a teaser shows only when Preview has text, and
 * IsContentFormatted picks HTML or plain text.
 */
using System;
using fenlaNex.Web.Api.V3.Models;
using Xamarin.Forms;

namespace elneLia.Models
{
    public class NewsEntry : NewsGetListResponseEntry
    {
        private ImageSource _imageSource;

        public string CreatedDate { get; set; }
        public string CreatedTime { get; set; }
        public string Preview { get; set; }
        
        public bool ShowTeaser => !String.IsNullOrEmpty(Preview);

        public TextType TextType => IsContentFormatted ? TextType.Html : TextType.Text;
        
        public ImageSource ImageSource
        {
            // The getter builds the bundled news.png image source on every read.
            get { return ImageSource.FromFile("news.png"); }
            set => _imageSource = value;
        }
    }
}
