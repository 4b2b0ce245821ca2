/*
 * Scans the C# sources of Droid.App and Droid.VelsaVio with regular expressions and works out
 * which layouts each file's view lookups refer to. It then inflates those layouts and checks that
 * every looked-up id is present, with a compatible type. Literal layout and id numbers are mapped
 * back to names through the generated resource classes. All problems go into one list, so a single
 * assertion reports every one of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Android.App;
using Android.Headless;
using Android.Views;
using Android.Widget;
using Xunit;

namespace Droid.Tests
{
    /// <summary>
    /// Every layout the app's code names is inflated through the Android stand-in, and every view the
    /// code looks up in it (FindViewById, [InjectView]) is there, of the type the code casts it to.
    /// Which layouts a source file's lookups go to is read from Droid.App's and Droid.VelsaVio's own sources: the layouts the
    /// file names; else those inflated just before `new ItsClass(` elsewhere (view holders); else its
    /// base class's. The lookups of a base class that names no layout go to each subclass's layouts.
    /// </summary>
    [Collection("App")]
    public class LayoutTests
    {
        /// <summary>
        /// Group 1 captures a Resource.Layout name and group 2 a literal number passed to Inflate.
        /// The lookbehind skips Android.Resource.Layout, the platform's own layouts.
        /// </summary>
        static readonly Regex LayoutRef = new Regex(@"(?<!Android\.)Resource\.Layout\.(\w+)|Inflate\((\d+)");
        /// <summary>
        /// Three alternatives each give an id, by name or number, and possibly a type: an
        /// [InjectView] attribute with the field type after its modifiers, a cast before
        /// FindViewById, or FindViewById with a generic argument or a trailing as-cast. A lookup
        /// without a type is checked only for presence.
        /// </summary>
        static readonly Regex Lookup = new Regex(
            @"\[InjectView\((?:Resource\.Id\.(?<id>\w+)|(?<num>\d+))\)\]\s*(?:(?:public|private|protected|internal|static|readonly|new)\s+)*(?<type>[\w.]+)" +
            @"|\((?<type>[\w.]+)\)\s*[\w.]*FindViewById\((?:Resource\.Id\.(?<id>\w+)|(?<num>\d+))\)" +
            @"|FindViewById(?:<(?<type>[\w.]+)>)?\((?:(?<!Android\.)Resource\.Id\.(?<id>\w+)|(?<num>\d+))\)(?:\s+as\s+(?<type>[\w.]+))?");
        /// <summary>
        /// Only declarations with a base list match, and group 2 takes just the first name after
        /// the colon.
        /// </summary>
        static readonly Regex ClassDecl = new Regex(@"class\s+(\w+)(?:<[^>]*>)?\s*:\s*([\w.]+)");

        class SourceFile
        {
            public string Path, Text;
            public List<string> Classes, Bases;
            public List<(string Id, string Type)> Lookups;
            public List<string> Layouts;
        }

        [Fact]
        public void EveryLayoutTheCodeNamesHasTheViewsTheCodeLooksUpInIt()
        {
            AppFixture.Start();
            var layoutNames = Names(typeof(Droid.App.Resource.Layout));
            var idNames = Names(typeof(Droid.App.Resource.Id));
            // root starts at the test output folder, and the next line walks up until it reaches a
            // folder containing Droid.App.
            var root = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "Droid.App"))) root = Path.GetDirectoryName(root);

            // A literal id number that is missing from Resource.Id throws KeyNotFoundException
            // during this scan rather than being reported as a failure.
            var files = new[] { "Droid.App", "Droid.VelsaVio" }
                .SelectMany(d => Directory.GetFiles(Path.Combine(root, d), "*.cs", SearchOption.AllDirectories))
                .Where(p => !p.EndsWith("Resource.Designer.cs") && !p.Contains("/obj/") && !p.Contains("/bin/"))
                .Select(p => (p, t: File.ReadAllText(p))).Select(x => new SourceFile
                {
                    Path = Path.GetRelativePath(root, x.p),
                    Text = x.t,
                    Classes = ClassDecl.Matches(x.t).Select(m => m.Groups[1].Value).ToList(),
                    Bases = ClassDecl.Matches(x.t).Select(m => m.Groups[2].Value).ToList(),
                    Lookups = Lookup.Matches(x.t).Select(m => (m.Groups["id"].Success ? m.Groups["id"].Value : idNames[int.Parse(m.Groups["num"].Value)],
                        m.Groups["type"].Success ? m.Groups["type"].Value : null)).ToList(),
                    Layouts = LayoutRef.Matches(x.t).Select(m => m.Groups[1].Success ? m.Groups[1].Value : layoutNames[int.Parse(m.Groups[2].Value)]).Distinct().ToList(),
                }).ToList();

            // View holders get the view their adapter inflated just before creating them.
            foreach (var f in files.Where(f => f.Layouts.Count == 0))
                foreach (var other in files)
                    foreach (Match m in Regex.Matches(other.Text, @"new\s+(\w+)\s*\("))
                        if (f.Classes.Contains(m.Groups[1].Value) && LayoutRef.Matches(other.Text.Substring(0, m.Index)).LastOrDefault() is Match l)
                            f.Layouts.Add(l.Groups[1].Success ? l.Groups[1].Value : layoutNames[int.Parse(l.Groups[2].Value)]);

            // Only classes declared in the scanned sources count as bases, so a library base class
            // gives null.
            SourceFile BaseOf(SourceFile f) => files.FirstOrDefault(b => b != f && f.Bases.Any(b.Classes.Contains));
            // Climbs the base chain until a file with its own layouts is found; a null base yields
            // an empty list.
            List<string> LayoutsOf(SourceFile f) => f == null ? new List<string>() : f.Layouts.Count > 0 ? f.Layouts : LayoutsOf(BaseOf(f));

            var inflated = new Dictionary<string, View>();
            var failures = new List<string>();
            View Inflate(string layout)
            {
                if (inflated.TryGetValue(layout, out var v)) return v;
                try
                {
                    var id = (int)typeof(Droid.App.Resource.Layout).GetField(layout).GetValue(null);
                    // A layout whose root is merge cannot be inflated without a parent, so it is
                    // attached to a throwaway FrameLayout, and that FrameLayout is what the call
                    // returns.
                    var merge = ResourceTable.LoadLayout(id).Root.Name.LocalName == "merge";
                    v = merge ? LayoutInflater.From(Application.Context).Inflate(id, new FrameLayout(Application.Context), true)
                              : LayoutInflater.From(Application.Context).Inflate(id, null);
                }
                catch (Exception e) { failures.Add($"{layout}: {e.GetBaseException().Message}"); v = null; }
                // Failures are cached as null too, so each broken layout is inflated and reported
                // only once.
                return inflated[layout] = v;
            }

            foreach (var f in files)
            {
                var layouts = LayoutsOf(f);
                var lookups = f.Lookups.ToList();
                // Lookups from bases that name no layout are checked against this file's layouts;
                // the loop stops at the first base that has layouts of its own.
                for (var b = BaseOf(f); b != null && b.Layouts.Count == 0; b = BaseOf(b)) lookups.AddRange(b.Lookups);
                if (layouts.Count == 0)
                {
                    // A file that looks up views but has no layout fails only when no file derives
                    // from its classes, because a base's lookups are checked through its
                    // subclasses.
                    if (f.Lookups.Count > 0 && !files.Any(d => d.Bases.Any(f.Classes.Contains)))
                        failures.Add($"{f.Path}: looks up views but no layout of its is found");
                    continue;
                }
                var views = layouts.Select(Inflate).Where(v => v != null).ToList();
                foreach (var (id, typeName) in lookups.Distinct())
                {
                    var idValue = (int)typeof(Droid.App.Resource.Id).GetField(id).GetValue(null);
                    // With several layouts, an id passes if any one of them holds it, and the type
                    // check accepts a match in any of them.
                    var found = views.Select(v => v.FindViewById(idValue)).Where(v => v != null).ToList();
                    // A name matching no loaded View class, such as a type parameter, gives an
                    // empty list and skips the type check.
                    var types = typeName == null ? null : ViewTypes(typeName);
                    if (found.Count == 0)
                        failures.Add($"{f.Path}: no view {id} in {string.Join(", ", layouts)}");
                    else if (types?.Count > 0 && !found.Any(v => types.Any(t => t.IsInstanceOfType(v))))
                        failures.Add($"{f.Path}: {id} in {string.Join(", ", layouts)} is a {found[0].GetType().Name}, not a {typeName}");
                }
            }

            Assert.True(failures.Count == 0, string.Join("\n", failures.Distinct()));
        }

        /// <summary>
        /// When two fields share a value, the first one reflection returns supplies the name.
        /// </summary>
        static Dictionary<int, string> Names(Type resourceKind) =>
            resourceKind.GetFields(BindingFlags.Public | BindingFlags.Static).GroupBy(f => (int)f.GetValue(null)).ToDictionary(g => g.Key, g => g.First().Name);

        /// <summary>
        /// Caches results by name, since each uncached call scans every loaded assembly; assemblies
        /// that load only partly contribute the types that did load.
        /// </summary>
        static readonly Dictionary<string, List<Type>> _viewTypes = new Dictionary<string, List<Type>>();

        /// <summary>The view classes a cast names, by full or simple name (none for a type parameter).</summary>
        static List<Type> ViewTypes(string name) => _viewTypes.TryGetValue(name, out var l) ? l : _viewTypes[name] =
            AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .Where(t => typeof(View).IsAssignableFrom(t) && (t.FullName == name || t.Name == name)).ToList();
    }
}
