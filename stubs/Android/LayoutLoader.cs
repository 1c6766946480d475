// Stand-in for the Android platform's resource inflation: reads the app's layout and menu XML files from
// Resources/<kind>/<name>.xml beside the program and makes one view per element that has an android:id.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;

namespace Android.Views
{
    static class LayoutLoader
    {
        static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        /// <summary>Creates the views of the layout <paramref name="resId"/>; the root is a container holding them.</summary>
        internal static View Inflate(Context context, string kind, int resId)
        {
            XElement rootElement = Load(context, kind, resId);
            ViewGroup root = null;
            int rootId = ReadId(context, rootElement);
            if (rootId != 0)
                root = CreateView(context, rootElement, rootId) as ViewGroup;
            // Android builds the root element's own view type even when it has no id; here such a
            // root, or one whose view is not a ViewGroup, becomes a plain ViewGroup.
            if (root == null)
                root = new ViewGroup(context);
            foreach (XElement child in rootElement.Elements())
                AddViews(context, child, root);
            return root;
        }

        /// <summary>
        /// Unlike LayoutInflater, which makes a view for every element, an element without
        /// android:id gets no view here, and its children join the nearest container above it that
        /// has one.
        /// </summary>
        static void AddViews(Context context, XElement element, ViewGroup parent)
        {
            ViewGroup container = parent;
            int id = ReadId(context, element);
            if (id != 0)
            {
                View view = CreateView(context, element, id);
                parent.AddView(view);
                if (view is ViewGroup group)
                    container = group;
            }
            foreach (XElement child in element.Elements())
                AddViews(context, child, container);
        }

        internal static void InflateMenu(Context context, int resId, Menu menu)
        {
            // Every item in the tree is added to the top menu, whereas Android's MenuInflater puts
            // the items of a nested menu into a SubMenu.
            foreach (XElement item in Load(context, "menu", resId).Descendants("item"))
            {
                menu.Items.Add(new MenuItem
                {
                    ItemId = ReadId(context, item),
                    Title = (string)item.Attribute(AndroidNs + "title"),
                    IsCheckable = (string)item.Attribute(AndroidNs + "checkable") == "true",
                    IsChecked = (string)item.Attribute(AndroidNs + "checked") == "true"
                });
            }
        }

        static XElement Load(Context context, string kind, int resId)
        {
            string name = ResourceName(context, Capitalize(kind), resId);
            if (name == null)
                throw new InvalidOperationException("No " + kind + " resource with id " + resId);
            string path = Path.Combine(AppContext.BaseDirectory, "Resources", kind, name + ".xml");
            return XDocument.Load(path).Root;
        }

        static View CreateView(Context context, XElement element, int id)
        {
            Type type = ViewType(element.Name.LocalName);
            if (type == null)
                throw new InvalidOperationException("Unknown view element <" + element.Name.LocalName + "> in a layout");
            View view = (View)Activator.CreateInstance(type, context);
            view.Id = id;
            // Only visibility and literal text are applied here; Android also applies the
            // element's other attributes.
            switch ((string)element.Attribute(AndroidNs + "visibility"))
            {
                case "gone":
                    view.Visibility = ViewStates.Gone;
                    break;
                case "invisible":
                    view.Visibility = ViewStates.Invisible;
                    break;
            }
            string text = (string)element.Attribute(AndroidNs + "text");
            // A value starting with @ refers to a resource, which Android resolves to its string;
            // here the text stays unset.
            if (view is Android.Widget.TextView textView && text != null && !text.StartsWith("@"))
                textView.Text = text;
            return view;
        }

        /// <summary>TextView → Android.Widget.TextView, View → Android.Views.View, a dotted name → that type.</summary>
        static Type ViewType(string elementName)
        {
            if (elementName.Contains('.'))
            {
                string[] parts = elementName.Split('.');
                for (int i = 0; i < parts.Length - 1; i++)
                    parts[i] = Capitalize(parts[i]);
                return FindType(string.Join(".", parts));
            }
            return FindType("Android.Widget." + elementName) ?? FindType("Android.Views." + elementName);
        }

        static Type FindType(string fullName)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(fullName);
                if (type != null && typeof(View).IsAssignableFrom(type))
                    return type;
            }
            return null;
        }

        static int ReadId(Context context, XElement element)
        {
            string id = (string)element.Attribute(AndroidNs + "id");
            if (id == null)
                return 0;
            if (id.StartsWith("@android:id/"))
                return ConstValue(typeof(Android.Resource.Id), id.Substring("@android:id/".Length));
            string name = id.Substring(id.IndexOf('/') + 1);
            foreach (Type idType in ResourceClasses(context, "Id"))
            {
                int value = ConstValue(idType, name);
                if (value != 0)
                    return value;
            }
            throw new InvalidOperationException("No Resource.Id." + name + " for " + id);
        }

        static int ConstValue(Type type, string name)
        {
            FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Static);
            return field != null ? (int)field.GetValue(null) : 0;
        }

        static string ResourceName(Context context, string kind, int resId)
        {
            foreach (Type type in ResourceClasses(context, kind))
            {
                FieldInfo field = type.GetFields(BindingFlags.Public | BindingFlags.Static)
                    .FirstOrDefault(f => f.FieldType == typeof(int) && (int)f.GetValue(null) == resId);
                if (field != null)
                    return field.Name;
            }
            return null;
        }

        /// <summary>The app's nested classes *.Resource+Kind: the context's own assembly first, then the other loaded
        /// assemblies built against this stand-in.</summary>
        static IEnumerable<Type> ResourceClasses(Context context, string kind)
        {
            Assembly own = context?.GetType().Assembly;
            string standIn = typeof(LayoutLoader).Assembly.GetName().Name;
            IEnumerable<Assembly> assemblies = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => a.GetReferencedAssemblies().Any(r => r.Name == standIn))
                .OrderBy(a => a == own ? 0 : 1);
            foreach (Assembly assembly in assemblies)
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (Type type in types)
                {
                    if (type.IsNested && type.Name == kind && type.DeclaringType.Name == "Resource")
                        yield return type;
                }
            }
        }

        static string Capitalize(string s)
        {
            return s.Length == 0 ? s : char.ToUpperInvariant(s[0]) + s.Substring(1);
        }
    }
}
