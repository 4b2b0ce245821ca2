// Stand-in for Android: LayoutInflater. Android inflates compiled layouts; here the layout's name is
// found from its id through the app's Resource.Layout constants and its XML is read from
// Resources/layout/NAME.xml beside the program. Each element becomes a view: framework tags by name
// (Android.Widget, Android.Views, Android.Webkit), dotted names by class name (androidx.x.y.Z,
// com.google.android.material.x.Z, the app's own custom views; case-insensitive), each built with
// its (Context, IAttributeSet) constructor; <include>, <merge> and <view class=...> are supported.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Headless;
using Android.Runtime;

namespace Android.Views
{
    public class InflateException : Exception
    {
        public InflateException(string message) : base(message) { }
        public InflateException(string message, Exception inner) : base(message, inner) { }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        static readonly ConcurrentDictionary<string, Type> _types = new ConcurrentDictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        static readonly string[] FrameworkNamespaces = { "Android.Widget.", "Android.Views.", "Android.Webkit." };

        protected LayoutInflater(Context context) { Context = context; }
        public Context Context { get; }

        /// <summary>
        /// A null context falls back to the application context here, and each call makes a new
        /// inflater; on Android a null context fails.
        /// </summary>
        public static LayoutInflater From(Context context) => new LayoutInflater(context ?? Android.App.Application.Context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var doc = ResourceTable.LoadLayout(resource);
            return InflateDocument(doc.Root, root, attachToRoot, ResourceTable.NameOf("Layout", resource));
        }

        View InflateDocument(XElement element, ViewGroup root, bool attachToRoot, string layoutName)
        {
            try
            {
                if (element.Name.LocalName == "merge")
                {
                    if (root == null || !attachToRoot) throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                    InflateChildren(element, root);
                    return root;
                }
                var view = CreateView(element, root);
                var attrs = new XmlAttributeSet(element);
                if (root != null) view.LayoutParameters = root.GenerateLayoutParams(attrs);
                if (view is ViewGroup g) InflateChildren(element, g);
                view.FinishInflate();
                if (root != null && attachToRoot) { root.AddView(view); return root; }
                return view;
            }
            catch (InflateException) { throw; }
            catch (Exception ex)
            {
                throw new InflateException($"Binary XML file (layout {layoutName}): error inflating {element.Name.LocalName}: {ex.GetBaseException().Message}", ex);
            }
        }

        void InflateChildren(XElement parentElement, ViewGroup parent)
        {
            foreach (var e in parentElement.Elements())
            {
                var tag = e.Name.LocalName;
                // Android gives the view focus for requestFocus and sets a keyed tag for tag; here
                // both elements are skipped without effect.
                if (tag == "requestFocus" || tag == "tag") continue;
                if (tag == "include")
                {
                    var layout = Attr(e, "layout");
                    var name = layout.Substring(layout.IndexOf('/') + 1);
                    var included = ResourceTable.LoadLayout(name).Root;
                    if (included.Name.LocalName == "merge") { InflateChildren(included, parent); continue; }
                    var v = InflateDocument(included, parent, false, name);
                    var id = Attr(e, "id");
                    // Only id and visibility on the include element are applied; Android also uses
                    // layout_width and layout_height given there to replace the included root's
                    // layout parameters.
                    if (id != null) v.Id = ResourceTable.ResolveIdReference(id);
                    var vis = Attr(e, "visibility");
                    if (vis == "gone") v.Visibility = ViewStates.Gone; else if (vis == "invisible") v.Visibility = ViewStates.Invisible;
                    parent.AddView(v);
                    continue;
                }
                if (tag == "fragment") throw new InflateException("<fragment> tags are not supported by the stand-in; add the fragment with a transaction");
                var child = CreateView(e, parent);
                var attrs = new XmlAttributeSet(e);
                child.LayoutParameters = parent.GenerateLayoutParams(attrs);
                if (child is ViewGroup g) InflateChildren(e, g);
                child.FinishInflate();
                parent.AddView(child);
            }
        }

        static string Attr(XElement e, string localName) => e.Attributes().FirstOrDefault(a => a.Name.LocalName == localName)?.Value;

        View CreateView(XElement element, ViewGroup parent)
        {
            var name = element.Name.LocalName;
            if (name == "view") name = Attr(element, "class") ?? throw new InflateException("<view> without class");
            var type = ResolveType(name);
            var attrs = new XmlAttributeSet(element);
            var ctor = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Context), typeof(Android.Util.IAttributeSet) }, null)
                ?? throw new InflateException($"{type.FullName} has no (Context, IAttributeSet) constructor");
            try
            {
                return (View)ctor.Invoke(new object[] { Context, attrs });
            }
            catch (TargetInvocationException tie) when (tie.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(tie.InnerException).Throw();
                throw;
            }
        }

        internal static Type ResolveType(string name)
        {
            try { return Find(name); }
            catch (InflateException)
            {
                // The class may be in an assembly the app references but has not loaded yet.
                LoadReferencedAssemblies();
                return Find(name);
            }
        }

        internal static void LoadReferencedAssemblies()
        {
            var loaded = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name));
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies().ToList())
            {
                if (asm.IsDynamic) continue;
                foreach (var r in asm.GetReferencedAssemblies())
                {
                    if (!loaded.Add(r.Name)) continue;
                    try { Assembly.Load(r); } catch { }
                }
            }
        }

        static Type Find(string name)
        {
            if (_types.TryGetValue(name, out var cached)) return cached;
            return _types.GetOrAdd(name, n =>
            {
                var candidates = new List<string>();
                if (!n.Contains('.')) candidates.AddRange(FrameworkNamespaces.Select(ns => ns + n));
                else
                {
                    candidates.Add(n);
                    if (n.StartsWith("com.google.android.material.", StringComparison.OrdinalIgnoreCase)) candidates.Add("Google.Android.Material." + n.Substring("com.google.android.material.".Length));
                    if (n.StartsWith("android.support.v7.widget.", StringComparison.OrdinalIgnoreCase)) candidates.Add("AndroidX.AppCompat.Widget." + n.Substring("android.support.v7.widget.".Length));
                    if (n.StartsWith("android.support.design.widget.", StringComparison.OrdinalIgnoreCase)) candidates.Add("Google.Android.Material." + n.Substring("android.support.design.widget.".Length));
                }
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (asm.IsDynamic) continue;
                    Type[] types;
                    try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
                    foreach (var c in candidates)
                    {
                        var t = types.FirstOrDefault(x => string.Equals(x.FullName, c, StringComparison.OrdinalIgnoreCase) && typeof(View).IsAssignableFrom(x));
                        if (t != null) return t;
                    }
                }
                // androidx.x.y.Z and the app's views may be named by their last part only in another namespace.
                var simple = n.Substring(n.LastIndexOf('.') + 1);
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (asm.IsDynamic) continue;
                    Type[] types;
                    try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
                    // Unlike Android, which needs the exact class name, a dotted name whose full
                    // name is not found still matches the first non-abstract view class with the
                    // same last part in any loaded assembly.
                    var t = types.FirstOrDefault(x => x.Name == simple && typeof(View).IsAssignableFrom(x) && !x.IsAbstract && n.Contains('.'));
                    if (t != null) return t;
                }
                throw new InflateException("Error inflating class " + n + ": no such view class");
            });
        }
    }

    /// <summary>The attributes of one layout XML element, by local name (android:, app: and tools: alike; android: wins).</summary>
    public sealed class XmlAttributeSet : Java.Lang.Object, Android.Util.IAttributeSet
    {
        readonly List<XAttribute> _attrs;
        public XmlAttributeSet(XElement element)
        {
            Element = element;
            _attrs = element.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name.NamespaceName != "http://schemas.android.com/tools").ToList();
        }
        public XElement Element { get; }
        public int AttributeCount => _attrs.Count;
        public string GetAttributeName(int index) => _attrs[index].Name.LocalName;
        public string GetAttributeValue(int index) => _attrs[index].Value;
        public string GetAttributeValue(string namespaceUri, string name)
        {
            if (name == null) return null;
            var matches = _attrs.Where(a => a.Name.LocalName == name && (namespaceUri == null || a.Name.NamespaceName == namespaceUri)).ToList();
            return (matches.FirstOrDefault(a => a.Name.NamespaceName == "http://schemas.android.com/apk/res/android") ?? matches.FirstOrDefault())?.Value;
        }
        public bool GetAttributeBooleanValue(string namespaceUri, string attribute, bool defaultValue) =>
            bool.TryParse(ResourceTable.ResolveReference(GetAttributeValue(namespaceUri, attribute)), out var b) ? b : defaultValue;
        public int GetAttributeIntValue(string namespaceUri, string attribute, int defaultValue) =>
            int.TryParse(ResourceTable.ResolveReference(GetAttributeValue(namespaceUri, attribute)), out var i) ? i : defaultValue;
        public int GetAttributeResourceValue(string namespaceUri, string attribute, int defaultValue)
        {
            var v = GetAttributeValue(namespaceUri, attribute);
            if (v == null || !v.StartsWith("@") || !v.Contains("/")) return defaultValue;
            var slash = v.IndexOf('/');
            var kind = v.Substring(1, slash - 1).TrimStart('+');
            if (kind.Length == 0) return defaultValue;
            var id = ResourceTable.IdOf(char.ToUpperInvariant(kind[0]) + kind.Substring(1), v.Substring(slash + 1));
            return id == 0 ? defaultValue : id;
        }
    }
}
