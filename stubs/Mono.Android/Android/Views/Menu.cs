// Platform stand-in: android.view menus — IMenu, IMenuItem, MenuInflater (reads Resources/menu/*.xml) and Window.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Flags]
    public enum ShowAsAction
    {
        Never = 0,
        IfRoom = 1,
        Always = 2,
        WithText = 4,
        CollapseActionView = 8,
    }

    public partial interface IMenu : IJavaObject
    {
        IMenuItem Add(string title);

        IMenuItem Add(int groupId, int itemId, int order, string title);

        IMenuItem FindItem(int id);

        IMenuItem GetItem(int index);

        int Size();

        void RemoveItem(int id);

        void Clear();

        void SetGroupVisible(int group, bool visible);
    }

    public partial interface IMenuItem : IJavaObject
    {
        int ItemId { get; }

        int GroupId { get; }

        int Order { get; }

        Java.Lang.ICharSequence TitleFormatted { get; }

        IMenuItem SetTitle(string title);

        IMenuItem SetTitle(int title);

        bool IsVisible { get; }

        IMenuItem SetVisible(bool visible);

        bool IsEnabled { get; }

        IMenuItem SetEnabled(bool enabled);

        bool IsCheckable { get; }

        IMenuItem SetCheckable(bool checkable);

        bool IsChecked { get; }

        IMenuItem SetChecked(bool @checked);

        Drawable Icon { get; }

        IMenuItem SetIcon(int iconRes);

        IMenuItem SetIcon(Drawable icon);

        void SetShowAsAction(ShowAsAction actionEnum);
    }

    internal partial class Menu : Java.Lang.Object, IMenu
    {
        readonly List<MenuItemImpl> items = new List<MenuItemImpl>();

        public Menu(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public IMenuItem Add(string title) => Add(0, 0, 0, title);

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItemImpl(this, groupId, itemId, order, title);
            var index = items.FindIndex(i => i.Order > order);
            items.Insert(index < 0 ? items.Count : index, item);
            return item;
        }

        public IMenuItem FindItem(int id) => items.Find(i => i.ItemId == id);

        public IMenuItem GetItem(int index) => items[index];

        public int Size() => items.Count;

        /// <summary>
        /// Removes every item with this id, while Android's MenuBuilder removes only the first
        /// match.
        /// </summary>
        public void RemoveItem(int id) => items.RemoveAll(i => i.ItemId == id);

        public void Clear() => items.Clear();

        public void SetGroupVisible(int group, bool visible)
        {
            foreach (var item in items.Where(i => i.GroupId == group))
            {
                item.SetVisible(visible);
            }
        }

    }

    internal sealed partial class MenuItemImpl : Java.Lang.Object, IMenuItem
    {
        readonly Menu menu;
        string title;

        public MenuItemImpl(Menu menu, int groupId, int itemId, int order, string title)
        {
            this.menu = menu;
            GroupId = groupId;
            ItemId = itemId;
            Order = order;
            this.title = title;
        }

        public int ItemId { get; }

        public int GroupId { get; }

        public int Order { get; }

        public Java.Lang.ICharSequence TitleFormatted => title == null ? null : new Java.Lang.String(title);

        public IMenuItem SetTitle(string title)
        {
            this.title = title;
            return this;
        }

        public IMenuItem SetTitle(int title) => SetTitle(menu.Context.Resources.GetString(title));

        public bool IsVisible { get; private set; } = true;

        public IMenuItem SetVisible(bool visible)
        {
            IsVisible = visible;
            return this;
        }

        public bool IsEnabled { get; private set; } = true;

        public IMenuItem SetEnabled(bool enabled)
        {
            IsEnabled = enabled;
            return this;
        }

        public bool IsCheckable { get; private set; }

        public IMenuItem SetCheckable(bool checkable)
        {
            IsCheckable = checkable;
            return this;
        }

        public bool IsChecked { get; private set; }

        public IMenuItem SetChecked(bool @checked)
        {
            IsChecked = @checked;
            return this;
        }

        public Drawable Icon { get; private set; }

        public IMenuItem SetIcon(int iconRes) => SetIcon(iconRes == 0 ? null : Drawable.Load(menu.Context, iconRes));

        public IMenuItem SetIcon(Drawable icon)
        {
            Icon = icon;
            return this;
        }

        public ShowAsAction ShowAsAction { get; private set; }

        public void SetShowAsAction(ShowAsAction actionEnum) => ShowAsAction = actionEnum;

        public override string ToString() => title;
    }

    [Register("android/view/MenuInflater", DoNotGenerateAcw = true)]
    public partial class MenuInflater : Java.Lang.Object
    {
        readonly Context context;

        public MenuInflater(Context context)
        {
            this.context = context;
        }

        public void Inflate(int menuRes, IMenu menu)
        {
            var (element, file) = LayoutInflater.Load("menu", menuRes);
            Fill(element, menu, 0, file);
        }

        void Fill(XElement element, IMenu menu, int groupId, string file)
        {
            foreach (var child in element.Elements())
            {
                var attrs = new XmlAttributeSet(child, file);
                var id = attrs.IdAttribute == null ? 0 : View.ResolveId(attrs.IdAttribute);
                if (child.Name.LocalName == "group")
                {
                    Fill(child, menu, id, file);
                    // Of a group's attributes only visible is used, applied after its items are
                    // added, so it also hides items that set visible to true; Android uses the
                    // group value as the items' default and also reads enabled and
                    // checkableBehavior.
                    if (!attrs.GetAttributeBooleanValue(XmlAttributeSet.AndroidNs, "visible", true))
                    {
                        menu.SetGroupVisible(id, false);
                    }
                    continue;
                }
                // Only group and item elements are read, and a menu element inside an item is not
                // visited, so no submenus are built as Android would.
                if (child.Name.LocalName != "item")
                {
                    continue;
                }
                var order = attrs.GetAttributeIntValue(XmlAttributeSet.AndroidNs, "orderInCategory", 0);
                var title = XmlAttributeSet.ResolveText(context, attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "title"));
                var item = menu.Add(groupId, id, order, title);
                item.SetVisible(attrs.GetAttributeBooleanValue(XmlAttributeSet.AndroidNs, "visible", true));
                item.SetEnabled(attrs.GetAttributeBooleanValue(XmlAttributeSet.AndroidNs, "enabled", true));
                item.SetCheckable(attrs.GetAttributeBooleanValue(XmlAttributeSet.AndroidNs, "checkable", false));
                item.SetChecked(attrs.GetAttributeBooleanValue(XmlAttributeSet.AndroidNs, "checked", false));
                var icon = attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "icon");
                if (icon != null)
                {
                    item.SetIcon(XmlAttributeSet.ResolveDrawable(context, icon));
                }
                var show = attrs.GetAttributeValue(XmlAttributeSet.AndroidNs, "showAsAction") ?? child.Attributes().FirstOrDefault(a => a.Name.LocalName == "showAsAction")?.Value;
                if (show != null)
                {
                    item.SetShowAsAction(show.Split('|').Aggregate(ShowAsAction.Never, (all, part) => all | part.Trim() switch
                    {
                        "ifRoom" => ShowAsAction.IfRoom,
                        "always" => ShowAsAction.Always,
                        "withText" => ShowAsAction.WithText,
                        "collapseActionView" => ShowAsAction.CollapseActionView,
                        _ => ShowAsAction.Never,
                    }));
                }
            }
        }
    }

    [Flags]
    public enum WindowManagerFlags
    {
        KeepScreenOn = 128,
        Fullscreen = 1024,
        Secure = 8192,
    }

    [Flags]
    public enum SoftInput
    {
        StateUnspecified = 0,
        StateUnchanged = 1,
        StateHidden = 2,
        StateAlwaysHidden = 3,
        StateVisible = 4,
        StateAlwaysVisible = 5,
        AdjustUnspecified = 0,
        AdjustResize = 16,
        AdjustPan = 32,
        AdjustNothing = 48,
    }

    public partial class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent)
        {
        }

        public WindowManagerFlags Flags { get; set; }
    }

    [Register("android/view/Window", DoNotGenerateAcw = true)]
    public partial class Window : Java.Lang.Object
    {
        internal Window()
        {
        }

        public Window(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();

        /// <summary>
        /// Only records the flags, while Android's Window also passes the changed attributes on to
        /// the window manager.
        /// </summary>
        public void AddFlags(WindowManagerFlags flags) => Attributes.Flags |= flags;
    }
}
