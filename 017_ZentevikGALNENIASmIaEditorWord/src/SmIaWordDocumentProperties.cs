/*
 * Reads and adds entries on a document's property collection by late binding: the collection
 * arrives as a plain object, and each member is called by name through reflection.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
    [ComVisible(false)]
    public class SmIaWordDocumentProperties
    {
        public SmIaWordDocumentProperties()
        {
        }
        public static object Item(string name, object docProps)
        {
            Type oType = docProps.GetType();
            return oType.InvokeMember("Item", BindingFlags.GetProperty, null, docProps, new object[] { name });
        }
        /// <summary>
        /// Builds the argument list for Add as the name, link-to-content false, the string property
        /// type, then the value.
        /// </summary>
        public static object Add(string name, string value, object docProps)
        {
            Type oType;
            object[] o = { (object)name, false, Office.MsoDocProperties.msoPropertyTypeString, value };
            object[] paramList = o;

            oType = docProps.GetType();
            return oType.InvokeMember("Add", BindingFlags.InvokeMethod, null, docProps, paramList);
        }
    }
}
