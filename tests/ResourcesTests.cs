/*
 * Uses xUnit to check that the byte-array properties of Resources return the contents of matching
 * files in a Resources folder under the test's base directory, including after Resources.Culture
 * is switched to fr-FR.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using SF3TranslationPatch.Properties;
using Xunit;

namespace SF3TranslationPatch.Tests {

    public class ResourcesTests {

        /// <summary>
        /// The property name is used as the exact file name, so each property needs a file of the
        /// same name with no extension added.
        /// </summary>
        static byte[] PlaceholderBytes(string name) {
            return File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "Resources", name));
        }

        [Fact]
        public void EachPropertyReturnsTheBytesOfItsOwnFile() {
            PropertyInfo[] properties = typeof(Resources)
                .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(byte[]))
                .ToArray();

            // Adding or removing a static non-public byte[] property on Resources changes this
            // count of 26 and fails the test.
            Assert.Equal(26, properties.Length);
            foreach (PropertyInfo property in properties) {
                Assert.Equal(PlaceholderBytes(property.Name), (byte[])property.GetValue(null));
            }
        }

        [Fact]
        public void LookupsFallBackToTheNeutralFilesForACultureWithoutResources() {
            // Resources.Culture is static state shared by every test, so the earlier value is
            // saved here and restored in finally.
            CultureInfo before = Resources.Culture;
            try {
                Resources.Culture = new CultureInfo("fr-FR");
                Assert.Equal(PlaceholderBytes("sf32ip"), Resources.sf32ip);
            }
            finally {
                Resources.Culture = before;
            }
        }
    }
}
