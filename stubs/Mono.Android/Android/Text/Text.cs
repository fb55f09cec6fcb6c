// Platform stand-in: android.text (+ .method, .util) — text change events, spanned text,
// Html.FromHtml (to plain text with line breaks), Linkify.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Android.Text
{
    public partial interface ISpanned : Java.Lang.ICharSequence
    {
    }

    public partial interface ISpannable : ISpanned
    {
    }

    public partial interface IEditable : ISpannable
    {
        IEditable Append(string text);

        void Clear();
    }

    public partial class SpannedString : Java.Lang.Object, ISpanned
    {
        readonly string text;

        /// <summary>
        /// Keeps only the characters and stores no spans, unlike Android's SpannedString.
        /// </summary>
        public SpannedString(string source)
        {
            text = source ?? "";
        }

        public override string ToString() => text;
    }

    public partial class SpannableStringBuilder : Java.Lang.Object, IEditable
    {
        readonly System.Text.StringBuilder text;

        public SpannableStringBuilder()
        {
            text = new System.Text.StringBuilder();
        }

        public SpannableStringBuilder(string text)
        {
            this.text = new System.Text.StringBuilder(text ?? "");
        }

        public IEditable Append(string value)
        {
            text.Append(value);
            return this;
        }

        public void Clear() => text.Clear();

        public override string ToString() => text.ToString();
    }

    public partial class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(Java.Lang.ICharSequence text, int start, int before, int after)
        {
            Text = text?.ToString() ?? "";
            Start = start;
            BeforeCount = before;
            AfterCount = after;
        }

        public IEnumerable<char> Text { get; }

        public int Start { get; }

        public int BeforeCount { get; }

        public int AfterCount { get; }
    }

    public partial class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable)
        {
            Editable = editable;
        }

        public IEditable Editable { get; }
    }

    [Flags]
    public enum InputTypes
    {
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
        TextVariationPassword = 128,
    }

    [Flags]
    public enum FromHtmlOptions
    {
        ModeLegacy = 0,
        SeparatorLineBreakParagraph = 1,
        SeparatorLineBreakHeading = 2,
        SeparatorLineBreakListItem = 4,
        SeparatorLineBreakList = 8,
        SeparatorLineBreakDiv = 16,
        SeparatorLineBreakBlockquote = 32,
        ModeCompact = 63,
    }

    public static partial class Html
    {
        static readonly Regex token = new Regex(@"<(/?)([a-zA-Z0-9]+)[^>]*>|[^<]+|<", RegexOptions.Compiled);
        static readonly Regex space = new Regex(@"[ \t\r\n]+");
        static readonly HashSet<string> blocks = new HashSet<string> { "p", "div", "h1", "h2", "h3", "h4", "h5", "h6", "ul", "ol", "li", "blockquote" };

        public static ISpanned FromHtml(string source) => FromHtml(source, FromHtmlOptions.ModeLegacy);

        /// <summary>
        /// Returns plain text with no styling spans, unlike Android. Only br and the listed block
        /// tags add line breaks. At each block tag, ModeLegacy tops the trailing newlines up to
        /// two, and any other flag value tops them up to one, whichever separator flags are set.
        /// Other tags are dropped and their text is kept. Traced example:
        /// "&lt;p&gt;a&lt;/p&gt;&lt;p&gt;b&lt;/p&gt;" in legacy mode gives "a\n\nb\n\n".
        /// </summary>
        public static ISpanned FromHtml(string source, FromHtmlOptions flags)
        {
            var text = new System.Text.StringBuilder();
            var breaks = flags == FromHtmlOptions.ModeLegacy ? 2 : 1;
            foreach (Match match in token.Matches(source ?? ""))
            {
                var name = match.Groups[2].Value.ToLowerInvariant();
                if (name == "br")
                {
                    text.Append('\n');
                }
                else if (blocks.Contains(name))
                {
                    var trailing = 0;
                    while (trailing < text.Length && text[text.Length - 1 - trailing] == '\n')
                    {
                        trailing++;
                    }
                    if (text.Length > 0)
                    {
                        text.Append('\n', Math.Max(0, breaks - trailing));
                    }
                }
                else if (!match.Groups[2].Success)
                {
                    var chunk = WebUtility.HtmlDecode(space.Replace(match.Value, " "));
                    text.Append(text.Length == 0 || text[text.Length - 1] == '\n' ? chunk.TrimStart(' ') : chunk);
                }
            }
            return new SpannedString(text.ToString());
        }
    }
}

namespace Android.Text.Method
{
    public partial interface IMovementMethod : IJavaObject
    {
    }

    public partial class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        static LinkMovementMethod instance;

        public static IMovementMethod Instance => instance ??= new LinkMovementMethod();
    }
}

namespace Android.Text.Util
{
    [Flags]
    public enum MatchOptions
    {
        WebUrls = 1,
        EmailAddresses = 2,
        PhoneNumbers = 4,
        MapAddresses = 8,
        All = 15,
    }

    public static partial class Linkify
    {
        static readonly (MatchOptions kind, Regex pattern)[] patterns =
        {
            (MatchOptions.WebUrls, new Regex(@"\b(https?://|www\.)[^\s<>""]+", RegexOptions.IgnoreCase)),
            (MatchOptions.EmailAddresses, new Regex(@"\b[\w.+-]+@[\w-]+(\.[\w-]+)+\b")),
            (MatchOptions.PhoneNumbers, new Regex(@"\+?\d[\d\s().-]{6,}\d")),
        };

        /// <summary>
        /// Attaches no link spans, unlike Android, and the matches only decide the return value.
        /// MapAddresses has no pattern here, so it alone never matches.
        /// </summary>
        public static bool AddLinks(Android.Widget.TextView text, MatchOptions mask)
        {
            text.AutoLinkMask = mask;
            if (!Find(text.Text ?? "", mask).Any())
            {
                return false;
            }
            text.MovementMethod ??= Method.LinkMovementMethod.Instance;
            return true;
        }

        static IEnumerable<string> Find(string text, MatchOptions mask) =>
            patterns.Where(p => (mask & p.kind) != 0).SelectMany(p => p.pattern.Matches(text).Select(m => m.Value));
    }
}
