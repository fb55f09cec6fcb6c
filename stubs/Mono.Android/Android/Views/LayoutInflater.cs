// Platform stand-in: android.view.LayoutInflater — builds views from the app's Resources/layout/*.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    [Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
    public partial class LayoutInflater : Java.Lang.Object
    {
        /// <summary>
        /// Names are cached and matched case-insensitively here, while Java class names in Android
        /// layouts are case-sensitive.
        /// </summary>
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        static readonly string[] widgetNamespaces = { "Android.Widget.", "Android.Views.", "Android.Webkit." };

        protected LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        /// <summary>
        /// Each call builds a new inflater, where Android returns the context's shared
        /// LayoutInflater system service.
        /// </summary>
        public static LayoutInflater From(Context context) => new LayoutInflater(context ?? throw new ArgumentNullException(nameof(context)));

        public static LayoutInflater FromContext(Context context) => From(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var (element, file) = Load("layout", resource);
            if (element.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot)
                {
                    throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                }
                InflateChildren(element, root, file, false);
                return root;
            }
            var view = CreateView(element, file, out var attrs);
            ViewGroup.LayoutParams layoutParams = null;
            if (root != null)
            {
                layoutParams = root.GenerateLayoutParams(attrs);
                if (!attachToRoot)
                {
                    view.LayoutParameters = layoutParams;
                }
            }
            InflateChildren(element, view, file);
            if (root != null && attachToRoot)
            {
                root.AddView(view, layoutParams);
                return root;
            }
            return view;
        }

        /// <summary>
        /// Parses the text XML file at run time from Device.ResourcesDir, where Android reads
        /// compiled binary XML from the package.
        /// </summary>
        internal static (XElement element, string file) Load(string kind, int resource)
        {
            var name = Android.Runtime.Device.ResourceName(kind, resource)
                ?? throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + resource.ToString("x"));
            var file = FindResourceFile(kind, name, ".xml")
                ?? throw new Android.Content.Res.Resources.NotFoundException("File res/" + kind + "/" + name + ".xml from resource ID #0x" + resource.ToString("x"));
            return (XDocument.Load(file, LoadOptions.SetLineInfo).Root, file);
        }

        internal static string FindResourceFile(string kind, string name, params string[] extensions)
        {
            var folder = Path.Combine(Android.Runtime.Device.ResourcesDir, kind);
            foreach (var extension in extensions)
            {
                var path = Path.Combine(folder, name + extension);
                if (File.Exists(path))
                {
                    return path;
                }
            }
            // Qualified folders such as layout-land are tried shortest name first, not chosen by
            // the device configuration as Android does.
            if (!Directory.Exists(Android.Runtime.Device.ResourcesDir))
            {
                return null;
            }
            return Directory.GetDirectories(Android.Runtime.Device.ResourcesDir, kind + "*")
                .OrderBy(d => d.Length)
                .SelectMany(Directory.GetFiles)
                .FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)
                    && extensions.Contains(Path.GetExtension(f), StringComparer.OrdinalIgnoreCase));
        }

        void InflateChildren(XElement element, View parent, string file, bool finish = true)
        {
            foreach (var child in element.Elements())
            {
                var name = child.Name.LocalName;
                // These tags are skipped, while Android requests focus for requestFocus and sets a
                // keyed tag for tag.
                if (name == "requestFocus" || name == "tag")
                {
                    continue;
                }
                if (!(parent is ViewGroup group))
                {
                    throw new InflateException(Position(file, child) + ": " + parent.GetType().Name + " cannot hold child views");
                }
                if (name == "include")
                {
                    Include(child, group, file);
                    continue;
                }
                var view = CreateView(child, file, out var attrs);
                var layoutParams = group.GenerateLayoutParams(attrs);
                InflateChildren(child, view, file);
                group.AddView(view, layoutParams);
            }
            if (finish)
            {
                parent.FinishInflate();
            }
        }

        void Include(XElement include, ViewGroup parent, string file)
        {
            var layout = include.Attribute("layout")?.Value;
            var id = layout == null ? 0 : XmlAttributeSet.ResourceIdOf(layout);
            if (id == 0)
            {
                throw new InflateException(Position(file, include) + ": You must specify a valid layout reference. The layout ID " + layout + " is not valid.");
            }
            var (element, includedFile) = Load("layout", id);
            if (element.Name.LocalName == "merge")
            {
                InflateChildren(element, parent, includedFile, false);
                return;
            }
            var view = CreateView(element, includedFile, out var attrs);
            var includeAttrs = new XmlAttributeSet(include, file);
            var layoutParams = parent.GenerateLayoutParams(includeAttrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "layout_width") != null ? includeAttrs : attrs);
            InflateChildren(element, view, includedFile);
            if (includeAttrs.IdAttribute != null)
            {
                view.Id = View.ResolveId(includeAttrs.IdAttribute);
            }
            var visibility = includeAttrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "visibility");
            if (visibility != null)
            {
                view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            }
            parent.AddView(view, layoutParams);
        }

        View CreateView(XElement element, string file, out IAttributeSet attrs)
        {
            var name = element.Name.LocalName;
            if (name == "view")
            {
                name = element.Attribute("class")?.Value ?? name;
            }
            var type = ViewType(name);
            if (type == null)
            {
                if (name.Contains('.') && !name.StartsWith("android") && !name.StartsWith("com.google.android."))
                {
                    throw new InflateException(Position(file, element) + ": Error inflating class " + name, new TypeLoadException("Didn't find class \"" + name + "\""));
                }
                // An unknown name with no dot, or one under android or com.google.android., falls
                // back to FrameLayout or View, while Android throws InflateException for any class
                // it cannot find.
                type = element.HasElements ? typeof(FrameLayout) : typeof(View);
            }
            var attributeSet = new XmlAttributeSet(element, file);
            attrs = attributeSet;
            View view;
            try
            {
                var withAttrs = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
                if (withAttrs != null)
                {
                    view = (View)withAttrs.Invoke(new object[] { Context, attributeSet });
                }
                else
                {
                    // Android requires the (Context, AttributeSet) constructor, while this one
                    // falls back to a (Context) constructor.
                    var plain = type.GetConstructor(new[] { typeof(Context) })
                        ?? throw new MissingMethodException(type.FullName + " has no (Context, IAttributeSet) constructor");
                    view = (View)plain.Invoke(new object[] { Context });
                }
            }
            catch (Exception e)
            {
                throw new InflateException(Position(file, element) + ": Error inflating class " + name, e is TargetInvocationException ? e.InnerException : e);
            }
            view.Inflated(Context, attributeSet);
            return view;
        }

        static string Position(string file, XElement element)
        {
            var line = ((System.Xml.IXmlLineInfo)element).LineNumber;
            return "Binary XML file " + Path.GetFileName(file) + " line #" + line;
        }

        internal static Type ViewType(string name)
        {
            lock (types)
            {
                if (types.TryGetValue(name, out var known))
                {
                    return known;
                }
                var type = name.Contains('.') ? FindAppType(name) : widgetNamespaces.Select(ns => typeof(View).Assembly.GetType(ns + name)).FirstOrDefault(IsView);
                types[name] = type;
                return type;
            }
        }

        static bool IsView(Type type) => type != null && typeof(View).IsAssignableFrom(type) && !type.IsAbstract;

        static Type FindAppType(string name)
        {
            var app = Android.Runtime.Device.App;
            if (app != null)
            {
                foreach (var reference in app.GetReferencedAssemblies())
                {
                    try
                    {
                        Assembly.Load(reference);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            var shortName = name.StartsWith("com.") ? name.Substring(4) : name;
            var assemblies = new[] { app, typeof(View).Assembly }.Where(a => a != null).Concat(AppDomain.CurrentDomain.GetAssemblies()).Distinct();
            foreach (var assembly in assemblies)
            {
                Type[] candidates;
                try
                {
                    candidates = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    candidates = e.Types.Where(t => t != null).ToArray();
                }
                var match = candidates.Where(IsView).FirstOrDefault(t =>
                {
                    var fullName = t.FullName.Replace('+', '$');
                    var register = t.GetCustomAttribute<RegisterAttribute>(false)?.Name?.Replace('/', '.');
                    return string.Equals(fullName, name, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(fullName, shortName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(register, name, StringComparison.Ordinal);
                });
                if (match != null)
                {
                    return match;
                }
            }
            return null;
        }
    }

    public partial class InflateException : Java.Lang.Exception
    {
        readonly System.Exception cause;

        public InflateException(string message) : base(message)
        {
        }

        public InflateException(string message, System.Exception cause) : base(message)
        {
            this.cause = cause;
        }

        public override string ToString() => base.ToString() + (cause == null ? "" : Environment.NewLine + "Caused by: " + cause);
    }
}
