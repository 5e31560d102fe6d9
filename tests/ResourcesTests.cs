/*
 * Checks the Resources class by reflection and lookup. Every static non-public string property
 * must return non-empty text equal to the ResourceManager entry of the same name. Setting Culture
 * to de-DE must give the invariant text. Unknown names must give null.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using SolveRel.Properties;
using Xunit;

namespace SolveRel.Tests {
    
    public class ResourcesTests {
        
        [Fact]
        public void EveryMessagePropertyReturnsText() {
            PropertyInfo[] properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(property => property.PropertyType == typeof(string)).ToArray();
            // Pins the count of message properties, so adding or removing one fails here until
            // this number is updated.
            Assert.Equal(31, properties.Length);
            foreach (PropertyInfo property in properties) {
                string text = (string)property.GetValue(null);
                Assert.False(string.IsNullOrEmpty(text), property.Name);
                Assert.Equal(Resources.ResourceManager.GetString(property.Name), text);
            }
        }
        
        [Fact]
        public void CultureWithoutTableFallsBackToNeutralTexts() {
            try {
                Resources.Culture = new CultureInfo("de-DE");
                Assert.Equal(Resources.ResourceManager.GetString("DsInstError_Footer", CultureInfo.InvariantCulture), Resources.DsInstError_Footer);
            } finally {
                // Culture is static and shared by all tests, so it is reset even when the
                // assertion fails.
                Resources.Culture = null;
            }
        }
        
        [Fact]
        public void ResourceManagerLooksUpTextByName() {
            // Two reads must return one cached manager, not a new one each time.
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.Equal(Resources.VBusInstOk_Verbose, Resources.ResourceManager.GetString("VBusInstOk_Verbose"));
            // A missing name yields null rather than an exception, which the example program's
            // null check depends on.
            Assert.Null(Resources.ResourceManager.GetString("NoSuchMessage"));
        }
    }
}
