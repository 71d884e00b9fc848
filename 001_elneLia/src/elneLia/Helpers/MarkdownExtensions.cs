/*
 * Adds a Markdig extension for colored text written as {color:#RRGGBB}text{color}. The extension
 * registers ColorInlineParser, which is triggered by '{'. The parser turns each accepted tag into
 * a ColorInlineExtension node marked as opening or closing. ColorRenderer then writes those nodes
 * as span tags. A static flag shared by every parser instance and every parse records whether an
 * opening tag was accepted, so the next '{' is checked as a closing tag.
 */
using Markdig;
using Markdig.Syntax.Inlines;
using Markdig.Parsers;
using Markdig.Renderers;
using System;
using System.Text.RegularExpressions;
using Markdig.Renderers.Html;
using Markdig.Helpers;

namespace elneLia.Helpers
{
    public static class MarkdownToHtmlExtension
    {
        /// <summary>
        /// The Contains check keeps repeated calls from registering the extension twice.
        /// </summary>
        public static MarkdownPipelineBuilder UseColorExtension(this MarkdownPipelineBuilder pipeline)
        {
            if (!pipeline.Extensions.Contains<ColorExtension>())
            {
                pipeline.Extensions.Add(new ColorExtension());
            }
            return pipeline;
        }
    }

    public class ColorInlineExtension : LeafInline
    {
        /// <summary>
        /// Raw text between the braces of the tag, without the braces and untrimmed.
        /// </summary>
        public StringSlice ColorValue;
        public bool IsOpeningTag;
    }

    public class ColorRenderer : HtmlObjectRenderer<ColorInlineExtension>
    {
        /// <summary>
        /// Example: an opening node with "color:#FF0000" renders as &lt;span
        /// style=color:#FF0000&gt;, and a closing node as &lt;/span&gt;. With inline HTML disabled,
        /// "#" plus the tag text is written instead.
        /// </summary>
        protected override void Write(HtmlRenderer renderer, ColorInlineExtension obj)
        {
            StringSlice colorValue = obj.ColorValue;
            bool isOpeningTag = obj.IsOpeningTag;
            if (renderer.EnableHtmlForInline)
            {
                if (isOpeningTag)
                {
                    _ = renderer.Write("<span style=").Write(colorValue).Write(">");
                }
                else
                {
                    _ = renderer.Write("</span>");
                }
            }
            else
            {
                _ = renderer.Write("#").Write(colorValue);
            }
        }
    }

    public class ColorInlineParser : InlineParser
    {
        /// <summary>
        /// Markdig calls Match only when it reaches one of these characters.
        /// </summary>
        private static readonly char[] MyOpeningCharacters = new[] { '{' };
        /// <summary>
        /// These are checked against the trimmed text between the braces; IgnoreCase also accepts
        /// lowercase hex digits.
        /// </summary>
        private static readonly string OpeningPattern = "^color:#[0-9A-F]{6}$";
        private static readonly string ClosingPattern = "^color$";
        /// <summary>
        /// These two are searched for in the text after an opening tag.
        /// </summary>
        private static readonly string OpeningTagPattern = "{color:#[0-9A-F]{6}}";
        private static readonly string ClosingTagPattern = "{color}";


        public ColorInlineParser()
        {
            OpeningCharacters = MyOpeningCharacters;
        }

        private static bool _isOpeningTagFound = false;
        /// <summary>
        /// Returns true and sets processor.Inline when the braces contain a valid tag in the
        /// expected state; otherwise it returns false and leaves the '{' to other parsers.
        /// </summary>
        public override bool Match(InlineProcessor processor, ref StringSlice slice)
        {
            bool match = false;

            // Skips the '{' so that start points at the first character inside the braces.
            _ = slice.NextChar();
            char ch = slice.CurrentChar;

            int start = slice.Start;
            int end = start;

            // Advances until '}' or the end of the slice; end is left at the last character before
            // the '}'.
            for (int i = slice.Start; i < slice.End; i++)
            {
                end = slice.Start;
                ch = slice.NextChar();
                if (ch == '}')
                {
                    break;
                }
            }

            if (ch.IsWhiteSpaceOrZero() || ch == '}')
            {
                StringSlice colorValue = new StringSlice(slice.Text, start, end);

                colorValue.Trim();

                // if we expect a closing tag we check for it
                // otherwise we check for the opening tag
                string pattern = _isOpeningTagFound ? ClosingPattern : OpeningPattern;
                // Example: for "{color:#FF0000}red{color}", the first '{' is checked against
                // OpeningPattern and accepted. The state flips to expecting a closing tag. At the
                // second '{', "color" matches ClosingPattern and the flag flips back.
                bool isMatch = Regex.Match(colorValue.ToString(), pattern, RegexOptions.IgnoreCase).Success;

                // A tag that does not fit the expected state also clears the state, so a stray
                // closing tag or a broken opening tag does not carry over.
                if (!isMatch)
                {
                    // reset opening
                    _isOpeningTagFound = false;

                    return false;
                }

                // Moves past '}' so that parsing resumes after the tag.
                _ = slice.NextChar();

                _isOpeningTagFound = !_isOpeningTagFound;

                var textAfterColorTag = new StringSlice(slice.Text, end, slice.Text.Length - 1).ToString();

                // An opening tag is accepted only if "{color}" follows it with no other opening
                // tag before that; this prevents nested or unclosed colors.
                if (_isOpeningTagFound)
                {
                    // look for closing tag directly after the opening tag
                    // otherwise reset color tag
                    var closingTag = Regex.Match(textAfterColorTag, ClosingTagPattern, RegexOptions.IgnoreCase);
                    if (!closingTag.Success)
                    {
                        _isOpeningTagFound = false;
                        return false;
                    }

                    // check if there is opening tag in the section
                    // if yes then reset the color tag
                    var section = textAfterColorTag.Substring(0, closingTag.Index);
                    var nextOpeningTag = Regex.Match(section, OpeningTagPattern, RegexOptions.IgnoreCase);
                    if (nextOpeningTag.Success)
                    {
                        _isOpeningTagFound = false;
                        return false;
                    }
                }

                // The span starts at the slice position after '}' and covers the length of the tag
                // text plus one.
                int pos = processor.GetSourcePosition(slice.Start, out int line, out int column);
                processor.Inline = new ColorInlineExtension()
                {
                    Span =
                    {
                        Start = pos,
                        End = pos + (end - start) + 1
                    },
                    Line = line,
                    Column = column,
                    ColorValue = new StringSlice(slice.Text, start, end),
                    IsOpeningTag = _isOpeningTagFound
                };

                match = true;
            }
            return match;
        }
    }

    public class ColorExtension : IMarkdownExtension
    {
        /// <summary>
        /// Both Setup methods check Contains before adding, so repeated setup adds only one parser
        /// and one renderer.
        /// </summary>
        public void Setup(MarkdownPipelineBuilder pipeline)
        {
            if (!pipeline.InlineParsers.Contains<ColorInlineParser>())
            {
                pipeline.InlineParsers.Add(new ColorInlineParser());
            }
        }

        public void Setup(MarkdownPipeline pipeline, IMarkdownRenderer renderer)
        {
            // Only an HtmlRenderer gets ColorRenderer; other renderers are left unchanged.
            if (renderer is HtmlRenderer htmlRenderer && !htmlRenderer.ObjectRenderers.Contains<ColorRenderer>())
            {
                htmlRenderer.ObjectRenderers.Add(new ColorRenderer());
            }
        }
    }
}
