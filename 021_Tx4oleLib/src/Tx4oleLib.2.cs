namespace Tx4oleLib {
    using System.Runtime.InteropServices;
    using System;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [System.Reflection.DefaultMemberAttribute("Text")]
    [System.Runtime.InteropServices.GuidAttribute("1B635037-8269-11D8-9E2B-004005A9ABD2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class TXXMLElementClass : IXMLElement, TXXMLElement {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Select();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern short AddChild([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object XMLElement, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object before, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object after);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern short RemoveChild([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ElementName, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object ChildItem([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ElementName, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.GuidAttribute("1B635035-8269-11D8-9E2B-004005A9ABD2")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class TXXMLElementsClass : IXMLElements, TXXMLElements, System.Collections.IEnumerable {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object Item(int index);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern short Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object XMLElement, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object before, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object after);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern short Remove(int index);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object InputItem();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(
            System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, 
            MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMar" +
                "shaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b0" +
                "3f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}

namespace Tx4oleLib {
    
    /// <summary> 
    ///        Enumeration members of the Editor Object used to specify   
    ///        attributes for table cells.  
    ///    
    /// </summary>
    public enum TableCellAttributeConstants {
        
        /// <summary> 
        ///     Horizontal position of the cell.  
        ///  
        ///  
        /// </summary>
        txTableCellHorizontalPos = 0,
        
        /// <summary> 
        ///     Horizontal width of the cell.  
        ///  
        ///  
        /// </summary>
        txTableCellHorizontalExt = 1,
        
        /// <summary> 
        ///     Width of the cell border.  
        ///  
        ///  
        /// </summary>
        txTableCellBorderWidth = 2,
        
        /// <summary> 
        ///     Space between text contents and cell border.  
        ///  
        ///  
        /// </summary>
        txTableCellTextGap = 3,
        
        /// <summary> 
        ///     Background color of the cell.  
        ///  
        ///  
        /// </summary>
        txTableCellBackColor = 4,
        
        /// <summary> 
        ///     Width of the left cell border.  
        ///  
        ///  
        /// </summary>
        txTableCellLeftBorderWidth = 5,
        
        /// <summary> 
        ///     Width of the top cell border.  
        ///  
        /// </summary>
        txTableCellTopBorderWidth = 6,
        
        /// <summary> 
        ///     Width of the right cell border.  
        ///  
        ///  
        /// </summary>
        txTableCellRightBorderWidth = 7,
        
        /// <summary> 
        ///     Width of the bottom cell border.  
        ///  
        ///  
        /// </summary>
        txTableCellBottomBorderWidth = 8,
        
        /// <summary> 
        ///     Space between left cell border and text contents.  
        ///  
        ///  
        /// </summary>
        txTableCellLeftTextGap = 9,
        
        /// <summary> 
        ///     Space between top cell border and text contents.  
        ///  
        ///  
        /// </summary>
        txTableCellTopTextGap = 10,
        
        /// <summary> 
        ///     Space between right cell border and text contents.  
        ///  
        ///  
        /// </summary>
        txTableCellRightTextGap = 11,
        
        /// <summary> 
        ///     Space between bottom cell border and text  
        ///     contents.  
        ///  
        ///  
        /// </summary>
        txTableCellBottomTextGap = 12,
        
        /// <summary> 
        ///     Vertical alignment of the text contents.  
        ///      
        /// </summary>
        txTableCellVertAlign = 13,
    }
    
    /// <summary>
    ///     Enumeration members of the Editor Object used for table insert  
    ///     methods.  
    ///  
    ///  
    /// </summary>
    public enum TableInsertConstants {
        
        /// <summary>
        ///     A horizontal split is added in front of the current row.  
        ///  
        ///  
        /// </summary>
        txTableInsertInFront = 1,
        
        /// <summary>
        ///     A horizontal split is added after the current row.  
        ///  
        ///  
        /// </summary>
        txTableInsertAfter = 2,
    }
}
