using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Client.ViewModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// WPF does not run here, and a binding path that names no member only shows at run time:
    /// every view's bindings are resolved against the view model its code-behind creates, the
    /// columns of a grid and the members of a combo box against the items they list.
    /// </summary>
    public class ViewBindingTests
    {
        private static readonly string ViewFolder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../Client/src/View"));

        private static Type ItemType(Type collection) =>
            collection.GetInterfaces().Concat(new[] { collection })
                .FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0];

        private static string BindingPath(string attribute)
        {
            var binding = Regex.Match(attribute, @"^\{Binding\s+(?:Path=)?([\w\.]+)\s*(,(.*))?\}$");
            if (!binding.Success || binding.Groups[3].Value.Contains("ElementName") || binding.Groups[3].Value.Contains("RelativeSource"))
                return null;
            return binding.Groups[1].Value;
        }

        /// <summary>
        /// The property the path ends at, or null (noted as missing); only the types on the way
        /// are loaded, since a last member may be of a WPF type that Mono lacks.
        /// </summary>
        private static PropertyInfo Resolve(Type type, string path, List<string> missing, string view)
        {
            PropertyInfo property = null;
            foreach (var member in path.Split('.'))
            {
                property = (property == null ? type : property.PropertyType).GetProperty(member);
                if (property == null)
                {
                    missing.Add($"{view}: {path} on {type.Name}");
                    return null;
                }
            }
            return property;
        }

        private static void Check(XElement element, Type context, List<string> missing, string view)
        {
            var itemsPath = BindingPath((string)element.Attribute("ItemsSource") ?? "");
            var itemsProperty = itemsPath == null ? null : Resolve(context, itemsPath, missing, view);
            var items = itemsProperty == null ? null : ItemType(itemsProperty.PropertyType);
            foreach (var attribute in element.Attributes())
            {
                var path = BindingPath(attribute.Value);
                if (path != null && attribute.Name.LocalName != "ItemsSource")
                    Resolve(context, path, missing, view);
                if (items != null && (attribute.Name.LocalName == "DisplayMemberPath" || attribute.Name.LocalName == "SelectedValuePath"))
                    Resolve(items, attribute.Value, missing, view);
            }
            foreach (var child in element.Elements())
                Check(child, child.Name.LocalName == "DataGrid.Columns" ? items : context, missing, view);
        }

        [Fact]
        public void Every_binding_in_the_views_names_a_member_of_its_view_model()
        {
            var missing = new List<string>();
            foreach (var view in Directory.GetFiles(ViewFolder, "*.xaml"))
            {
                // HostWindow alone has no view model: its content comes with its constructor.
                var viewModel = Regex.Match(File.ReadAllText(view + ".cs"), @"new (\w+ViewModel)\(");
                if (!viewModel.Success)
                    continue;
                var type = typeof(LoginViewModel).Assembly.GetType("Client.ViewModel." + viewModel.Groups[1].Value, true);
                Check(XDocument.Load(view).Root, type, missing, Path.GetFileName(view));
            }
            Assert.Empty(missing);
        }
    }
}
