using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SpExec.Core.UI.Helpers
{
    /// <summary>
    /// Type description of an abstract user control (e.g. RecognitionControlBase): a designer that needs an
    /// instance of the abstract type is handed a plain UserControl instead.
    /// </summary>
    public class AbstractUserControlProvider : TypeDescriptionProvider
    {
        public AbstractUserControlProvider()
            : base(TypeDescriptor.GetProvider(typeof(UserControl)))
        {
        }

        public override Type GetReflectionType(Type objectType, object instance)
        {
            return objectType.IsAbstract ? typeof(UserControl) : base.GetReflectionType(objectType, instance);
        }

        public override object CreateInstance(IServiceProvider provider, Type objectType, Type[] argTypes, object[] args)
        {
            return base.CreateInstance(provider, objectType.IsAbstract ? typeof(UserControl) : objectType, argTypes, args);
        }
    }
}
