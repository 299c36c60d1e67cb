/*
 * Tests the localized string table and the way reading LanguageBackdoor picks a culture from a
 * per-user registry value. Each test runs on a fresh instance whose field initializers save the
 * current culture and registry value first. Dispose then puts both back, so tests that write the
 * registry or change the culture leave nothing behind.
 */
namespace MediaSharingUtil.Tests
{
    using System;
    using System.Globalization;
    using System.Reflection;
    using Microsoft.Win32;
    using Xunit;

    public class StringTableTests : IDisposable
    {
        private const string KeyPath = @"Software\OEM\clear.fi Client";
        private readonly CultureInfo savedCulture = StringTable.Culture;
        /// <summary>
        /// Null when the key or the value is absent; Dispose then deletes the key instead of
        /// writing null back.
        /// </summary>
        private readonly object savedLangISO = StringTableTests.ReadLangISO();

        [Fact]
        public void EveryStringComesFromTheShippedTable()
        {
            int count = 0;
            foreach (PropertyInfo property in typeof(StringTable).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                // LanguageBackdoor is skipped because reading it changes the culture and returns
                // an empty string, which would fail the next assertion.
                if (property.PropertyType != typeof(string) || property.Name == "LanguageBackdoor")
                {
                    continue;
                }
                string text = (string) property.GetValue(null, null);
                Assert.False(string.IsNullOrEmpty(text), property.Name);
                count++;
            }
            Assert.Equal(22, count);
            Assert.Equal("OK", StringTable.OK);
        }

        [Fact]
        public void LanguageBackdoorSetsTheCultureNamedInTheRegistry()
        {
            // Clearing the culture first shows that the new culture comes from the registry and
            // not from a leftover setting.
            StringTable.Culture = null;
            StringTableTests.WriteLangISO("fr-FR");
            Assert.Equal("", StringTable.LanguageBackdoor);
            Assert.Equal("fr-FR", StringTable.Culture.Name);
        }

        [Fact]
        public void LanguageBackdoorLeavesTheCultureWithoutAValidName()
        {
            CultureInfo before = CultureInfo.GetCultureInfo("de-DE");
            StringTable.Culture = before;
            StringTableTests.WriteLangISO("notaculture");
            Assert.Equal("", StringTable.LanguageBackdoor);
            Assert.Same(before, StringTable.Culture);

            // With the key gone there is no name to read at all, and the culture must still be the
            // same instance.
            Registry.CurrentUser.DeleteSubKeyTree(KeyPath, false);
            Assert.Equal("", StringTable.LanguageBackdoor);
            Assert.Same(before, StringTable.Culture);
        }

        public void Dispose()
        {
            StringTable.Culture = this.savedCulture;
            if (this.savedLangISO == null)
            {
                Registry.CurrentUser.DeleteSubKeyTree(KeyPath, false);
            }
            else
            {
                StringTableTests.WriteLangISO(this.savedLangISO);
            }
        }

        private static object ReadLangISO()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath, false))
            {
                return key == null ? null : key.GetValue("LangISO");
            }
        }

        private static void WriteLangISO(object value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue("LangISO", value);
            }
        }
    }
}
