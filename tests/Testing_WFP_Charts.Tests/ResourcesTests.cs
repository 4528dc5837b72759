/*
 * Tests the string resources. Every public static string property must return non-empty text, and
 * selected texts must match exactly. Lookups by name go through the shared ResourceManager.
 * Setting a culture that has no texts of its own must still return the neutral texts.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Testing_WFP_Charts.Properties;
using Xunit;

namespace Testing_WFP_Charts.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryPropertyReturnsItsText()
        {
            // Filtering on string type leaves out ResourceManager and Culture, so only text
            // properties are counted.
            var properties = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();

            // Adding or removing a resource text changes this count, so it must be updated
            // together with the resources.
            Assert.Equal(381, properties.Count);
            Assert.All(properties, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
        }

        [Fact]
        public void TextsReadBackExactly()
        {
            Assert.Equal("Monday", Resources.Monday);
            Assert.Equal("Testing WFP Charts", Resources.Application_Name);
            Assert.Equal("We're sorry, but your secure token has expired. Please ask the system administrator to try sending a new token.",
                Resources.Account_ChangeExpiredPassword_Notification_Invalid_Token_Expired);
            // The expected text has a newline, so the stored resource must keep its line break.
            Assert.Equal("Sample id exists within another result.\nAny changes to this result have NOT been saved.",
                Resources.Laboratory_StagingResult_Add_Notification_Invalid_Sample_Id);
        }

        [Fact]
        public void ResourceManagerServesLookupsByName()
        {
            // Assert.Same compares references, so repeated access must return one cached instance.
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.Equal(Resources.Monday, Resources.ResourceManager.GetString("Monday"));
            // An unknown name gives null rather than an exception.
            Assert.Null(Resources.ResourceManager.GetString("No_Such_Text"));
        }

        [Fact]
        public void CultureWithoutOwnResourcesFallsBackToNeutralTexts()
        {
            var neutral = Resources.Yes;
            // Culture is static state shared by all tests, so the finally block resets it even
            // when the assertion fails.
            Resources.Culture = new CultureInfo("fr-FR");
            try
            {
                Assert.Equal(neutral, Resources.Yes);
            }
            finally
            {
                Resources.Culture = null;
            }
        }
    }
}
