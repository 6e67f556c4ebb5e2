/*
 * Checks three ways ObjectFactory hands out objects. A type asked for with the single-instance
 * flag is kept and returned again by a later call without arguments. A type asked for without the
 * flag is built anew from the given arguments on each call and never kept. An interface yields
 * whatever instance was registered for it.
 */
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Core;
using Xunit;

namespace ClientApps.Tests
{
    public class SharedInfrastructureTests
    {
        [Fact]
        public void ObjectFactory_KeepsSingleInstances_CreatesOthersWithTheirArguments_AndHandsOutRegisteredOnes()
        {
            // The true argument asks for a kept instance, and "Retries" goes to its constructor.
            var single = ObjectFactory.GetInstance<ExtensionArgumentValueType<long>>(true, "Retries");
            Assert.True(ObjectFactory.ContainsInstance<ExtensionArgumentValueType<long>>());
            Assert.Same(single, ObjectFactory.GetInstance<ExtensionArgumentValueType<long>>());

            var first = ObjectFactory.GetInstance<ExtensionArgumentValueType<short>>(false, "Overwrite", (short)2);
            var second = ObjectFactory.GetInstance<ExtensionArgumentValueType<short>>(false, "Overwrite", (short)2);
            Assert.NotSame(first, second);
            Assert.Equal("Overwrite", first.DisplayName);
            Assert.Equal((short)2, first.Value);
            // Instances made without the flag are not kept, so after two calls the short variant
            // is still absent from the factory.
            Assert.False(ObjectFactory.ContainsInstance<ExtensionArgumentValueType<short>>());

            // an interface has no constructor: the factory hands out what the program registered for it
            IExtensionArgument registered = new ExtensionArgumentValueType<byte>("Level");
            ObjectFactory.RegisterInstance(typeof(IExtensionArgument), registered);
            Assert.Same(registered, ObjectFactory.GetInstance<IExtensionArgument>(false));
        }
    }
}
