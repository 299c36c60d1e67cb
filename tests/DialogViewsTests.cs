/*
 * Checks that the build embeds compiled markup for both dialogs. It lists every key in the
 * assembly's g.resources stream and expects one .baml entry per dialog view.
 */
namespace MediaSharingUtil.Tests
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Resources;
    using Xunit;

    public class DialogViewsTests
    {
        [Fact]
        public void BothViewsAreBuiltWhereInitializeComponentLoadsThem()
        {
            List<string> names = new List<string>();
            using (ResourceReader reader = new ResourceReader(typeof(StringTable).Assembly.GetManifestResourceStream("MediaSharingUtil.g.resources")))
            {
                IDictionaryEnumerator entries = reader.GetEnumerator();
                while (entries.MoveNext())
                {
                    names.Add((string) entries.Key);
                }
            }
            // Keys are compared exactly, so these lowercase names must equal the keys as they are
            // stored.
            Assert.Contains("messageokcanceldlg.baml", names);
            Assert.Contains("usbmessagedlg.baml", names);
        }
    }
}
