/*
 * Reads, writes and deletes a single document property by late binding, calling Value and Delete
 * by name through reflection on an untyped object.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
    [ComVisible(false)]
    public class SmIaWordDocumentProperty
    {
        public SmIaWordDocumentProperty()
        {
        }
        /// <summary>
        /// Returns the property value as text via ToString, so a null value throws a
        /// NullReferenceException here.
        /// </summary>
        public static string get_Value(object docProp)
        {
            Type oType = docProp.GetType();
            return oType.InvokeMember("Value", BindingFlags.GetProperty, null, docProp, new object[0]).ToString();
        }
        public static void set_Value(object docProp, string Value)
        {
            Type oType = docProp.GetType();
            oType.InvokeMember("Value", BindingFlags.SetProperty, null, docProp, new object[] { Value });
        }
        public static void Delete(object docProp)
        {
            Type oType = docProp.GetType();
            oType.InvokeMember("Delete", BindingFlags.InvokeMethod, null, docProp, null);
        }
    }
}
