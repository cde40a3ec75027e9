/*
 * Checks that every view's InitializeComponent URI points at a BAML resource in the forms
 * assembly's ".g.resources". Each URI's part after ";component/", with ".xaml" changed to ".baml",
 * must be among the resource keys. The count of 28 fails if a view is added or removed.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Tests
{
    /// <summary>
    /// Every form's XAML is compiled into the assembly at the URI that its InitializeComponent loads.
    /// </summary>
    public class ViewTests
    {
        [Fact]
        public void EveryViewHasItsBamlAtItsUri()
        {
            Assembly forms = Assembly.LoadFrom(Views.AssemblyPath);
            using (ResourceReader reader = new ResourceReader(forms.GetManifestResourceStream(forms.GetName().Name + ".g.resources")))
            {
                var baml = reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToList();
                var uris = Views.ComponentUris();

                Assert.Equal(28, uris.Count);
                Assert.All(uris, view => Assert.Contains(view.Value.Split(";component/")[1].Replace(".xaml", ".baml"), baml));
            }
        }
    }
}
