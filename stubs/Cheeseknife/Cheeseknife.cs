// Stand-in for Cheeseknife (Com.Lilarcor.Cheeseknife, the view-injection library): Inject fills every
// field or property marked [InjectView(id)] on the target with view.FindViewById(id).
using System;
using System.Linq;
using System.Reflection;
using Android.Views;

namespace Com.Lilarcor.Cheeseknife
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class InjectView : Attribute
    {
        public InjectView(int value) { Value = value; }
        public int Value { get; }
    }

    public static class Cheeseknife
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Sets each [InjectView(id)] member of <paramref name="parent"/> (base classes too) to the view with
        /// that id under <paramref name="view"/>; null when there is none. A view of the wrong type throws.
        /// </summary>
        public static void Inject(object parent, View view)
        {
            for (var type = parent.GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                foreach (var member in type.GetMembers(Members | BindingFlags.DeclaredOnly).Where(m => m is FieldInfo || m is PropertyInfo))
                {
                    var attr = member.GetCustomAttribute<InjectView>();
                    if (attr == null) continue;
                    var found = view.FindViewById(attr.Value);
                    var memberType = member is FieldInfo f ? f.FieldType : ((PropertyInfo)member).PropertyType;
                    if (found != null && !memberType.IsInstanceOfType(found))
                        throw new InvalidCastException($"Cheeseknife: view id {Android.Headless.ResourceTable.NameOf("Id", attr.Value) ?? attr.Value.ToString()} is a {found.GetType().Name}, not the {memberType.Name} that {type.Name}.{member.Name} needs");
                    if (member is FieldInfo field) field.SetValue(parent, found);
                    else ((PropertyInfo)member).SetValue(parent, found);
                }
            }
        }
    }
}
