/*
 * The test checks the generic class that describes an argument an extension expects: it reports
 * its Type and DisplayName, starts from default(T) unless given a value, and a Value set through
 * the typed class shows through the IExtensionArgument interface.
 */
using Zentevik.GALNENIA.SpeechExec;
using Xunit;

namespace ClientApps.Tests
{
    public class ExtensionApiTests
    {
        [Fact]
        public void ExtensionArgumentValueType_DescribesAndCarriesTheArgumentValue()
        {
            // An extension describes what it expects; SpeechExec fills in the values and hands them back.
            IExtensionArgument[] expected =
            {
                new ExtensionArgumentValueType<int>("Retries"),
                new ExtensionArgumentValueType<bool>("Overwrite", true),
            };

            Assert.Equal(typeof(int), expected[0].Type);
            Assert.Equal("Retries", expected[0].DisplayName);
            // No value was given, so it holds default(int), which is 0.
            Assert.Equal(0, expected[0].Value);
            Assert.Equal(typeof(bool), expected[1].Type);
            Assert.Equal(true, expected[1].Value);

            ((ExtensionArgumentValueType<int>)expected[0]).Value = 3;
            Assert.Equal(3, expected[0].Value);
        }
    }
}
