// Platform stand-in: java.net — URLs that open real streams, and form encoding of text.
using System;
using System.Net.Http;
using System.Text;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/URL", DoNotGenerateAcw = true)]
    public sealed partial class URL : Java.Lang.Object, Java.IO.ISerializable
    {
        static readonly HttpClient client = new HttpClient();
        readonly Uri uri;

        public URL(string spec)
        {
            // Any string that .NET parses as an absolute URI is accepted, without Java's check for
            // a known protocol handler.
            if (spec == null || !Uri.TryCreate(spec, UriKind.Absolute, out uri))
            {
                throw new MalformedURLException(spec == null ? "null" : "no protocol: " + spec);
            }
        }

        public URL(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public System.IO.Stream OpenStream()
        {
            if (uri.IsFile)
            {
                return System.IO.File.OpenRead(uri.LocalPath);
            }
            try
            {
                // The whole body is read into memory before the stream is returned, while Java's
                // stream reads from the connection as it goes.
                var response = client.GetAsync(uri).GetAwaiter().GetResult();
                response.EnsureSuccessStatusCode();
                return new System.IO.MemoryStream(response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult());
            }
            catch (HttpRequestException e)
            {
                throw new Java.IO.IOException(e.Message);
            }
        }

        public override string ToString() => uri.OriginalString;
    }

    [Register("java/net/MalformedURLException", DoNotGenerateAcw = true)]
    public partial class MalformedURLException : Java.IO.IOException
    {
        public MalformedURLException(string message) : base(message) { }
    }

    [Register("java/net/URLEncoder", DoNotGenerateAcw = true)]
    public partial class URLEncoder : Java.Lang.Object
    {
        public static string Encode(string s, string enc)
        {
            Encoding encoding;
            try
            {
                encoding = Encoding.GetEncoding(enc);
            }
            catch (ArgumentException)
            {
                throw new Java.IO.UnsupportedEncodingException(enc);
            }
            var text = new StringBuilder();
            foreach (var b in encoding.GetBytes(s))
            {
                var c = (char)b;
                if (char.IsAsciiLetterOrDigit(c) || c == '.' || c == '-' || c == '*' || c == '_')
                {
                    text.Append(c);
                }
                else if (c == ' ')
                {
                    text.Append('+');
                }
                else
                {
                    text.Append('%').Append(b.ToString("X2"));
                }
            }
            return text.ToString();
        }
    }
}
