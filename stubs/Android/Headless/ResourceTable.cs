// Stand-in for Android: the app's compiled resources. Android resolves resource ids through the
// packaged resource table; here an id is turned back into its name through the app's generated
// `Resource` class (nested classes Layout, Id, String, Drawable, Color, Attribute... of every loaded
// assembly's class named Resource), and the files are read from the app's Resources folder copied
// beside the program: Resources/layout/NAME.xml, Resources/menu/NAME.xml, Resources/values/*.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Headless
{
    public static class ResourceTable
    {
        static readonly object _lock = new object();
        static Dictionary<string, Dictionary<int, string>> _namesById;
        static Dictionary<string, Dictionary<string, int>> _idsByName;
        static Dictionary<string, Dictionary<string, string>> _values;
        static Dictionary<string, List<string>> _arrays;
        static string _directory;

        static ResourceTable()
        {
            AppDomain.CurrentDomain.AssemblyLoad += (s, e) => { lock (_lock) { _namesById = null; _idsByName = null; } };
        }

        /// <summary>The app's Resources folder; by default AppContext.BaseDirectory/Resources.</summary>
        public static string Directory
        {
            get => _directory ?? Path.Combine(AppContext.BaseDirectory, "Resources");
            set { lock (_lock) { _directory = value; _values = null; _arrays = null; } }
        }

        static void EnsureIds()
        {
            lock (_lock)
            {
                if (_namesById != null) return;
                var names = new Dictionary<string, Dictionary<int, string>>(StringComparer.OrdinalIgnoreCase);
                var ids = new Dictionary<string, Dictionary<string, int>>(StringComparer.OrdinalIgnoreCase);
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (asm.IsDynamic || asm == typeof(ResourceTable).Assembly) continue;
                    Type[] types;
                    try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    foreach (var t in types)
                    {
                        if (t.DeclaringType == null || t.DeclaringType.Name != "Resource") continue;
                        var kind = t.Name;
                        if (!names.TryGetValue(kind, out var byId)) names[kind] = byId = new Dictionary<int, string>();
                        if (!ids.TryGetValue(kind, out var byName)) ids[kind] = byName = new Dictionary<string, int>();
                        foreach (var f in t.GetFields(BindingFlags.Public | BindingFlags.Static))
                        {
                            if (f.FieldType != typeof(int)) continue;
                            int v;
                            try { v = (int)f.GetValue(null); } catch { continue; }
                            if (!byId.ContainsKey(v)) byId[v] = f.Name;
                            if (!byName.ContainsKey(f.Name)) byName[f.Name] = v;
                        }
                    }
                }
                _namesById = names; _idsByName = ids;
            }
        }

        /// <summary>Name of a resource id within one kind ("Layout", "Id", "String", ...), or null.</summary>
        public static string NameOf(string kind, int id)
        {
            EnsureIds();
            return _namesById.TryGetValue(kind, out var d) && d.TryGetValue(id, out var n) ? n : null;
        }

        /// <summary>Name of a resource id of any kind, or null.</summary>
        public static string NameOf(int id)
        {
            EnsureIds();
            foreach (var d in _namesById.Values) if (d.TryGetValue(id, out var n)) return n;
            if (id == Android.Resource.Id.Home) return "home";
            if (id == Android.Resource.Id.Text1) return "text1";
            return null;
        }

        /// <summary>Id of a named resource within one kind, or 0.</summary>
        public static int IdOf(string kind, string name)
        {
            EnsureIds();
            if (_idsByName.TryGetValue(kind, out var d))
            {
                if (d.TryGetValue(name, out var v)) return v;
                var alt = name.Replace('.', '_');
                if (d.TryGetValue(alt, out v)) return v;
            }
            return 0;
        }

        /// <summary>Resolves "@+id/x", "@id/x", "@android:id/text1" to an id (0 if unknown).</summary>
        public static int ResolveIdReference(string value)
        {
            if (string.IsNullOrEmpty(value)) return 0;
            if (value.StartsWith("@android:id/"))
            {
                var n = value.Substring("@android:id/".Length);
                // Only text1 and home resolve among the android: ids, and any other framework id
                // such as @android:id/list gives 0, while on Android every public framework id has
                // a value.
                return n == "text1" ? Android.Resource.Id.Text1 : n == "home" ? Android.Resource.Id.Home : 0;
            }
            var slash = value.IndexOf('/');
            return slash < 0 ? 0 : IdOf("Id", value.Substring(slash + 1));
        }

        public static string FilePath(string folder, string name, string extension = ".xml") => Path.Combine(Directory, folder, name + extension);

        public static XDocument LoadLayout(int layoutId)
        {
            var name = NameOf("Layout", layoutId)
                ?? throw new Android.Content.Res.Resources.NotFoundException($"Resource ID #0x{layoutId:x} is not a layout of the app's Resource.Layout");
            // The file is always taken from Resources/layout, while Android would choose a
            // qualified variant such as layout-land for the current configuration when one exists.
            var path = FilePath("layout", name);
            if (!File.Exists(path)) throw new Android.Content.Res.Resources.NotFoundException($"Layout '{name}' has no file {path}");
            return XDocument.Load(path);
        }

        public static XDocument LoadLayout(string name)
        {
            var path = FilePath("layout", name);
            if (!File.Exists(path)) throw new Android.Content.Res.Resources.NotFoundException($"Layout '{name}' has no file {path}");
            return XDocument.Load(path);
        }

        public static bool LayoutFileExists(int layoutId)
        {
            var name = NameOf("Layout", layoutId);
            return name != null && File.Exists(FilePath("layout", name));
        }

        static void EnsureValues()
        {
            lock (_lock)
            {
                if (_values != null) return;
                var values = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
                var arrays = new Dictionary<string, List<string>>();
                // Only the unqualified values folder is read, so a string, color or array defined
                // only in a qualified folder such as values-de or values-night is never found
                // here, whereas Android picks among those folders according to the device
                // configuration.
                var dir = Path.Combine(Directory, "values");
                if (System.IO.Directory.Exists(dir))
                {
                    foreach (var file in System.IO.Directory.GetFiles(dir, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
                    {
                        XDocument doc;
                        try { doc = XDocument.Load(file); } catch { continue; }
                        foreach (var e in doc.Root.Elements())
                        {
                            var name = (string)e.Attribute("name");
                            if (name == null) continue;
                            var kind = e.Name.LocalName;
                            if (kind == "item") kind = (string)e.Attribute("type") ?? "item";
                            if (kind.EndsWith("-array") || kind == "array")
                            {
                                arrays[name] = e.Elements("item").Select(i => Unescape(i.Value)).ToList();
                                continue;
                            }
                            if (!values.TryGetValue(kind, out var d)) values[kind] = d = new Dictionary<string, string>();
                            d[name] = kind == "string" ? Unescape(e.Value) : e.Value.Trim();
                        }
                    }
                }
                _values = values; _arrays = arrays;
            }
        }

        static string Unescape(string s)
        {
            s = s ?? "";
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"') s = s.Substring(1, s.Length - 2);
            return s.Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n");
        }

        /// <summary>A value from Resources/values/*.xml by kind ("string", "color", "dimen", "bool", "integer") and name, or null.</summary>
        public static string Value(string kind, string name)
        {
            EnsureValues();
            if (!_values.TryGetValue(kind, out var d) || !d.TryGetValue(name, out var v)) return null;
            // A value may refer to another one: @color/x, @string/y.
            if (v.StartsWith("@") && v.Contains("/")) return ResolveReference(v) ?? v;
            return v;
        }

        public static IList<string> StringArray(string name)
        {
            EnsureValues();
            return _arrays.TryGetValue(name, out var l) ? l : null;
        }

        /// <summary>Resolves "@string/x", "@color/x", "@dimen/x"... to its value; other text is returned as is.</summary>
        public static string ResolveReference(string value)
        {
            if (string.IsNullOrEmpty(value) || !value.StartsWith("@") || !value.Contains("/")) return value;
            var slash = value.IndexOf('/');
            var kind = value.Substring(1, slash - 1);
            var colon = kind.IndexOf(':');
            if (colon >= 0) kind = kind.Substring(colon + 1);
            kind = kind.TrimStart('+');
            var name = value.Substring(slash + 1);
            return Value(kind, name);
        }

        public static string GetString(int id)
        {
            var name = NameOf("String", id) ?? throw new Android.Content.Res.Resources.NotFoundException($"String resource ID #0x{id:x}");
            return Value("string", name) ?? throw new Android.Content.Res.Resources.NotFoundException($"String resource '{name}' has no value in Resources/values");
        }

        public static int GetColor(int id)
        {
            var name = NameOf("Color", id) ?? throw new Android.Content.Res.Resources.NotFoundException($"Color resource ID #0x{id:x}");
            var v = Value("color", name) ?? throw new Android.Content.Res.Resources.NotFoundException($"Color resource '{name}' has no value in Resources/values");
            return Android.Graphics.Color.ParseColor(v).ToArgb();
        }
    }
}
