using Tx4oleLib;
using System.Windows.Forms;
using System;

namespace AxTx4oleLib
{
    public partial class AxNorvoZo: AxHost  // System.Windows.Forms.AxHost
  {
    
        
        public event _DTX4OLEEvents_ObjectMovedEventHandler ObjectMoved
        {
            add { bk += value; }
            remove { bk -= value; }
        }

        

        
        
        public event _DTX4OLEEvents_ObjectSizedEventHandler ObjectSized
        {
            add { bl += value; }
            remove { bl -= value; }
        }

        

        
        
        public event System.EventHandler ClickEvent
        {
            add { bm += value; }
            remove { bm -= value; }
        }

        

        
        
        public event _DTX4OLEEvents_ObjectDblClickedEventHandler ObjectDblClicked
        {
            add { bn += value; }
            remove { bn -= value; }
        }

        

        
        
        public event _DTX4OLEEvents_ErrorEventHandler Error
        {
            add { bo += value; }
            remove { bo -= value; }
        }

        

        
        
        public event _DTX4OLEEvents_ObjectDeletedEventHandler ObjectDeleted
        {
            add { bp += value; }
            remove { bp -= value; }
        }

        

        
        
        public event _DTX4OLEEvents_ObjectCreatedEventHandler ObjectCreated
        {
            add { bq += value; }
            remove { bq -= value; }
        }

        

        
        
        public event System.EventHandler ConnectTools
        {
            add { br += value; }
            remove { br -= value; }
        }

        

        
        
        public event _DTX4OLEEvents_ObjectSetZoomEventHandler ObjectSetZoom
        {
            add { bs += value; }
            remove { bs -= value; }
        }

        

        
        
        public event _DTX4OLEEvents_ObjectGetZoomEventHandler ObjectGetZoom
        {
            add { bt += value; }
            remove { bt -= value; }
        }

        

        
        
        public event _DTX4OLEEvents_ObjectPrintEventHandler ObjectPrint
        {
            add { bu += value; }
            remove { bu -= value; }
        }

        

        
        
        public event _DTX4OLEEvents_ObjectGetDataEventHandler ObjectGetData
        {
            add { bv += value; }
            remove { bv -= value; }
        }

        

        
        
        public virtual short ObjectGetSelected(short objectKind)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectGetSelected", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short r = ocx.ObjectGetSelected(objectKind);
            return r;
        }
        
        
        public virtual short get_TextFrameInternalMargin(short index)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TextFrameInternalMargin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short r = ocx.get_TextFrameInternalMargin(index);
            return r;
        }
        
        
        public virtual void set_TextFrameInternalMargin(short index, short param0)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_TextFrameInternalMargin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_TextFrameInternalMargin(index, param0);
        }
        
        
        public virtual short ImageInsert(string fileName, int textPos, short alignment, int posX, int posY, short scaleX, short scaleY, short textflow, short distanceL, short distanceT, short distanceR, short distanceB)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ImageInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short r = ocx.ImageInsert(fileName, textPos, alignment, posX, posY, scaleX, scaleY, textflow, distanceL, distanceT, distanceR, distanceB);
            return r;
        }
        
        
        public virtual short ImageInsertAsChar(string fileName, int textPos, short scaleX, short scaleY)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ImageInsertAsChar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short r = ocx.ImageInsertAsChar(fileName, textPos, scaleX, scaleY);
            return r;
        }
        
        
        public virtual short ImageInsertFixed(string fileName, int pageNo, int posX, int posY, short scaleX, short scaleY, short textflow, short distanceL, short distanceT, short distanceR, short distanceB)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ImageInsertFixed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short r = ocx.ImageInsertFixed(fileName, pageNo, posX, posY, scaleX, scaleY, textflow, distanceL, distanceT, distanceR, distanceB);
            return r;
        }
        
        
        public virtual bool FieldSetInputPos(FieldInputPositionConstants fieldInputPosition)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FieldSetInputPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.FieldSetInputPos(fieldInputPosition);
            return r;
        }
        
        
        public virtual bool SectionInsert(SectionBreakKindConstants breakKind, int textPos)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SectionInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.SectionInsert(breakKind, textPos);
            return r;
        }
        
        
        public virtual bool SectionFormatDialog(short activeTab)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SectionFormatDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.SectionFormatDialog(activeTab);
            return r;
        }
        
        
        public virtual bool get_HeaderFooterConnectedToPrevious(HeaderFooterConstants headerFooter)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_HeaderFooterConnectedToPrevious", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.get_HeaderFooterConnectedToPrevious(headerFooter);
            return r;
        }
        
        
        public virtual void set_HeaderFooterConnectedToPrevious(HeaderFooterConstants headerFooter, bool param0)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_HeaderFooterConnectedToPrevious", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_HeaderFooterConnectedToPrevious(headerFooter, param0);
        }
        
        
        public virtual short ObjectGetFromName(string objectName)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectGetFromName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short r = ocx.ObjectGetFromName(objectName);
            return r;
        }
        
        
        public virtual short ObjectGetFromUserId(int objectUserId)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectGetFromUserId", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short r = ocx.ObjectGetFromUserId(objectUserId);
            return r;
        }
        
        
        public virtual System.Drawing.Color get_DisplayColor(TextControlColor index)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_DisplayColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint r = ocx.get_DisplayColor(index);
            return AxHost.GetColorFromOleColor(r);
        }
        
        
        public virtual void set_DisplayColor(TextControlColor index, uint param0)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_DisplayColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_DisplayColor(index, param0);
        }
        
        
        /// <summary>
        /// Sets the font size to the next enlarged size.  
        /// </summary>
        /// <returns><b>true</b> if the operation was successful </returns>
        public virtual bool GrowFont()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GrowFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.GrowFont();
            return r;
        }
        
        
        /// <summary>
        /// Sets the font size to the next reduced size.  
        /// </summary>
        /// <returns><b>true</b> if the operation was successful </returns>
        public virtual bool ShrinkFont()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShrinkFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.ShrinkFont();
            return r;
        }
        
        
        /// <summary>
        /// Increases the indent of the current paragraph(s) according to the definition in the Indent property.  
        /// </summary>
        /// <returns><b>true</b> if the operation was successful</returns>
        public virtual bool IncreaseIndent()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IncreaseIndent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.IncreaseIndent();
            return r;
        }
        
        
        /// <summary>
        /// Decreases the indent of the current paragraph(s) according to the definition in the Indent property.  
        /// </summary>
        /// <returns><b>true</b> if the operation was successful</returns>
        public virtual bool DecreaseIndent()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DecreaseIndent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.DecreaseIndent();
            return r;
        }
        
        
        /// <summary>
        /// Returns the position where a misspelled word starts.  
        /// </summary>
        /// <param name="number">The number of the misspelled word 
        /// (first list entry is 0).</param>
        /// <returns>The character position of the misspelled word.</returns>
        public virtual int get_MisspelledWordStart(int number)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_MisspelledWordStart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = ocx.get_MisspelledWordStart(number);
            return r;
        }
        
        
        /// <summary>
        /// Returns the length of a misspelled word.  
        /// </summary>
        /// <param name="number">The number of the misspelled word 
        /// (first list entry is 0).</param>
        /// <returns>The length of the misspelled word.</returns>
        public virtual int get_MisspelledWordLength(int number)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_MisspelledWordLength", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = ocx.get_MisspelledWordLength(number);
            return r;
        }
        
        
        public virtual bool MisspelledWordDelete(int number, string correctedText)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MisspelledWordDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.MisspelledWordDelete(number, correctedText);
            return r;
        }
        
        
        /// <summary>
        /// The PageImage property returns an Image object of a 
        /// specified text layout page in the TextControl.
        /// </summary>
        /// <param name="number">The number of the page, which should 
        /// be retrieved. The first page is 1; -1 specifies the current 
        /// page.</param>
        /// <param name="content">Defines the content of the retrieved image.</param>
        /// <returns>The image of the page.</returns>
        public virtual object get_PageImage(int number, PictureContentConstants content)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_PageImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object r = ocx.get_PageImage(number, content);
            return r;
        }
        
        
        /// <summary>
        /// Merges selected table cells.  
        /// </summary>
        /// <returns><b>true</b> if the operation was successful</returns>
        public virtual bool TableMergeCells()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableMergeCells", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.TableMergeCells();
            return r;
        }
        
        
        /// <summary>
        /// Splits merged table cells.  
        /// </summary>
        /// <returns><b>true</b> if the operation was successful</returns>
        public virtual bool TableSplitCells()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableSplitCells", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.TableSplitCells();
            return r;
        }
        
        
        public virtual string get_TableCellData(short tableId, short row, short column)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TableCellData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string r = ocx.get_TableCellData(tableId, row, column);
            return r;
        }
        
        
        public virtual void set_TableCellData(short tableId, short row, short column, string param0)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_TableCellData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_TableCellData(tableId, row, column, param0);
        }
        
        
        public virtual object get_PageBorderAttribute(PageBorderAttributeConstants attribute)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_PageBorderAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object r = ocx.get_PageBorderAttribute(attribute);
            return r;
        }
        
        
        public virtual void set_PageBorderAttribute(PageBorderAttributeConstants attribute, object param0)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_PageBorderAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_PageBorderAttribute(attribute, param0);
        }
        
        
        /// <summary>
        /// Changes the Z-Order of the selected object.  
        /// </summary>
        /// <param name="zOrder">The new property of the Z-Order.</param>
        /// <returns><b>true</b> if the operation was successful</returns>
        public virtual bool ObjectChangeZOrder(ZOrderConstants zOrder)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectChangeZOrder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.ObjectChangeZOrder(zOrder);
            return r;
        }
        
        
        /// <summary>
        /// Displays an About box containing the product name, version 
        /// number, and copyright information.
        /// </summary>
        public virtual void AboutBox()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        
        /// <summary>
        /// When manually defined numbering is used, attributes of 
        /// the manual numbering can be set in the NumberingAttribute. 
        /// By default, these are the same attributes as they are defined 
        /// within the NumberingSets collection.
        /// </summary>
        /// <param name="attribute">The numbering attributes which 
        /// is accessed within the NumberingAttribute property.</param>
        /// <returns>The property of the specified attribute.</returns>
        public virtual object get_NumberingAttribute(NumberingConstants attribute)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_NumberingAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object r = ocx.get_NumberingAttribute(attribute);
            return r;
        }
        
        
        /// <summary>
        /// When manually defined numbering is used, attributes of 
        /// the manual numbering can be set in the NumberingAttribute. 
        /// By default, these are the same attributes as they are defined 
        /// within the NumberingSets collection.
        /// </summary>
        /// <param name="attribute">Numbering attributes which 
        /// is accessed within the NumberingAttribute property.</param>
        /// <param name="param0">New property of the attribute.</param>
        public virtual void set_NumberingAttribute(NumberingConstants attribute, object param0)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_NumberingAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NumberingAttribute(attribute, param0);
        }
        
        
        /// <summary>
        /// Sets the numbering properties for the current paragraph(s).  
        /// </summary>
        /// <returns><b>true</b> if the operation was successful</returns>
        public virtual bool ListAttrDialog()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ListAttrDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.ListAttrDialog();
            return r;
        }
        
        
        public virtual object SaveToMemoryBuffer(object dataBuffer)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveToMemoryBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] args = new object[] {
                    dataBuffer,
                    System.Type.Missing,
                    System.Type.Missing};
            object ret = typeof(_DTX4OLE).GetMethod("SaveToMemoryBuffer").Invoke(ocx, args);
            return ret;
        }
        
        
        /// <summary>
        /// Retrieves a memory buffer with text from the TextControl.  
        /// </summary>
        /// <param name="dataBuffer">Specifies the memory buffer in 
        /// which text will be retrieved.</param>
        /// <param name="format">Defines the format of the text, which 
        /// will be retrieved from the control.</param>
        /// <param name="curSelection">A <i>True</i> value returns only 
        /// the selected text and a <i>False</i> value returns the entire 
        /// text.</param>
        /// <returns>A pointer to the memory buffer containing the text.</returns>
        public virtual object SaveToMemoryBuffer(object dataBuffer, object format, object curSelection)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveToMemoryBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object r = ocx.SaveToMemoryBuffer(dataBuffer, format, curSelection);
            return r;
        }
        
        
        /// <summary>
        /// Deletes a column in the selected table.  
        /// </summary>
        /// <returns><b>true</b> if the operation was successful</returns>
        public virtual bool TableDeleteColumn()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableDeleteColumn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.TableDeleteColumn();
            return r;
        }
        
        
        /// <summary>
        /// Inserts lines (rows) in the current table.  
        /// </summary>
        /// <param name="position">Defines the position, where the new 
        /// lines (rows) should be inserted.</param>
        /// <param name="lines">Number of lines (rows), which are 
        /// inserted.</param>
        /// <returns><b>true</b> if the operation was successful</returns>
        public virtual bool TableInsertLines(TableInsertConstants position, short lines)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableInsertLines", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.TableInsertLines(position, lines);
            return r;
        }
        
        
        /// <summary>
        /// Inserts a column in the selected table.  
        /// </summary>
        /// <param name="position">The new column is created next to the selected column; 
        /// specifies the position of the new column (LEFT/RIGHT).</param>
        /// <returns><b>true</b> if the operation was successful</returns>
        public virtual bool TableInsertColumn(TableInsertConstants position)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableInsertColumn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.TableInsertColumn(position);
            return r;
        }
        
        
        /// <summary>
        /// Returns the baseline position of the specified line. Counting 
        /// of characters starts from 0 (zero).  
        /// </summary>
        /// <param name="line">The index of the line (0-based).</param>
        /// <returns>The baseline position of the line.</returns>
        public virtual int GetBaseLinePos(int line)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetBaseLinePos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = ocx.GetBaseLinePos(line);
            return r;
        }
        
        
        /// <summary>
        /// Returns the character index of the first character in a line.  
        /// </summary>
        /// <param name="line">The index of the line (0-based).</param>
        /// <returns>The index of the first character in the line.</returns>
        public virtual int GetCharFromLine(int line)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCharFromLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = ocx.GetCharFromLine(line);
            return r;
        }
        
        
        /// <summary>
        /// Returns the number of text lines. At runtime, read-only and not available 
        /// at design time.  
        /// </summary>
        /// <returns>The number of text lines in the document.</returns>
        public virtual int GetLineCount()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetLineCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = ocx.GetLineCount();
            return r;
        }
        
        
        /// <summary>
        /// Returns the zero-based index of the line that contains the 
        /// specified character index. At runtime, read-only and not 
        /// available at design time 
        /// </summary>
        /// <param name="char">The character position, the caller must 
        /// be aware of.</param>
        /// <returns>The index of the line that contains the specified 
        /// character position.</returns>
        public virtual int GetLineFromChar(int @char)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetLineFromChar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = ocx.GetLineFromChar(@char);
            return r;
        }
        
        
        /// <summary>
        /// Returns the index of the line which is placed at the given 
        /// position.  
        /// </summary>
        /// <param name="x">The X position of the point.</param>
        /// <param name="y">The Y position of the point.</param>
        /// <returns>The index of the line.</returns>
        public virtual int GetLineFromPoint(int x, int y)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetLineFromPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = ocx.GetLineFromPoint(x, y);
            return r;
        }
        
        
        /// <summary>
        /// Returns the rectangle which covers the line in points.  
        /// </summary>
        /// <param name="line">The 0-based index of the line.</param>
        /// <returns>A <b>Rectangle</b>.</returns>
        public virtual object GetLineRect(int line)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetLineRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object r = ocx.GetLineRect(line);
            return r;
        }
        
        
        /// <summary>
        /// Returns the total width and height of the text. At runtime, 
        /// read-only and not available at designtime.  
        /// </summary>
        /// <returns>The total width and height of the text.</returns>
        public virtual object GetTextExtent()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetTextExtent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object r = ocx.GetTextExtent();
            return r;
        }
        
        
        public virtual short get_CaretWidth(short caret)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_CaretWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short r = ocx.get_CaretWidth(caret);
            return r;
        }
        
        
        public virtual void set_CaretWidth(short caret, short param0)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_CaretWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_CaretWidth(caret, param0);
        }
        
        
        /// <summary>
        /// Sets the tab width and type to the current paragraph.  
        /// </summary>
        /// <returns><b>true</b> if the operation was successful</returns>
        public virtual bool TabDialog()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TabDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.TabDialog();
            return r;
        }
        
        
        public virtual bool StyleDialog()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StyleDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.StyleDialog();
            return r;
        }
        
        
        /// <summary>
        /// Returns the XML elements in the document. If an element name is 
        /// specified, then only elements of this type are returned.  
        /// </summary>
        /// <param name="elementName">The name of the XML element (optional).</param>
        /// <returns>A list of the <b>XMLSingleElement</b> objects.</returns>
        public virtual object XMLElements(string elementName)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("XMLElements", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object r = ocx.XMLElements(elementName);
            return r;
        }
        
        
        /// <summary>
        /// The use of the automation server is strongly recommended when using 
        /// the NorvoZo via its' automation interface. Starting with 
        /// version 18.0 of the NorvoZo the automation server must explicitely 
        /// be started using this method if no automation client is connected to it. 
        /// Once started the server continues to run until all automation clients 
        /// were disconnected from it.
        /// </summary>
        /// <returns><b>true</b> if the method was successful. Upon failure the 
        /// method throws an error.</returns>
        public virtual bool EnableAutomationServer()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EnableAutomationServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.EnableAutomationServer();
            return r;
        }
        
        
        public virtual bool TableSplit(TableInsertConstants position)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableSplit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.TableSplit(position);
            return r;
        }
        
        
        public virtual int get_TableNestedLevel(short tableId)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TableNestedLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = ocx.get_TableNestedLevel(tableId);
            return r;
        }
        
        
        public virtual short TableGetOuter(short tableId)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableGetOuter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short r = ocx.TableGetOuter(tableId);
            return r;
        }
        
        public virtual short TableGetOuterMost(short tableId)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableGetOuterMost", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short r = ocx.TableGetOuterMost(tableId);
            return r;
        }
        
        
        public virtual void StartUndoAction()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StartUndoAction", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.StartUndoAction();
        }
        
        
        public virtual void EndUndoAction()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EndUndoAction", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EndUndoAction();
        }
        
        
        public virtual short ObjectInsert(int objectType, string fileName, int textPos, short alignment, int posX, int posY, short scaleX, short scaleY, short textflow, short distanceL, short distanceT, short distanceR, short distanceB)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] args = new object[] {
                    objectType,
                    fileName,
                    textPos,
                    alignment,
                    posX,
                    posY,
                    scaleX,
                    scaleY,
                    textflow,
                    distanceL,
                    distanceT,
                    distanceR,
                    distanceB,
                    System.Type.Missing};
            short ret = ((short)(typeof(_DTX4OLE).GetMethod("ObjectInsert").Invoke(ocx, args)));
            return ret;
        }
        
        
        /// <summary>
        /// Inserts an object in the opened document. The position of the object 
        /// is determined by the alignment and textPos parameter.  
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <param name="fileName">Name of the object.</param>
        /// <param name="textPos">The character position within the text, 
        /// where the object should be placed. If no text is in the text control, 
        /// set this parameter to 0 (zero).</param>
        /// <param name="alignment">Alignment depends on the <b>objectType</b> property. 
        /// If the object is a text frame, then <b>alignment</b> defines the position 
        /// on the current page. If <b>alignment</b> is set to TX_NONE, the <b>posX</b> 
        /// and <b>posY</b> parameter defines the position. The <b>alignment</b> property 
        /// is te same as described at the <b>TextFrameAlignment</b> property. If the 
        /// object is not a textframe, then <b>alignment</b> defines, how the object 
        /// is aligned within the text. Possible values:  
        /// 
        /// ALIGN_AS_CHAR  
        /// 
        /// the object is inserted as a character  
        /// ALIGN_TOP  
        /// 
        /// the object's upper border is set to the current line's 
        /// ascent line  
        /// ALIGN_BOTTOM  
        /// 
        /// the object's lower border is set to the current line's 
        /// descent line  
        /// ALIGN_MIDDLE  
        /// 
        /// the object's middle is set to the current line's ascent 
        /// line  
        /// ALIGN_BASELINE  
        /// 
        /// the object's lower border is set to the current line's 
        /// baseline</param>
        /// <param name="posX">Specifies the horizontal position of the 
        /// object depending on the <b>alignment</b> property.  
        /// 
        /// If <b>alignment</b> is set to ALIGN_AS_CHAR, then <b>posX</b> 
        /// scales the object in the horizontal position. If <b>posX</b> is 
        /// 0, then the object won't be inserted.  
        /// 
        /// If textFramePosType is set to TX_NONE, then <b>posX</b> defines 
        /// the horizontal position of the object in units of twips.  
        /// 
        /// Otherwise, <b>posX</b> is ignored.</param>
        /// <param name="posY">Specifies the vertical 
        /// position of the object depending on the <b>alignment</b> property.  
        /// 
        /// If <b>alignment</b> is set to ALIGN_AS_CHAR, then <b>posY</b> scales 
        /// the object in the vertical position. If <b>posY</b> is 0, then the 
        /// object won't be inserted.  
        /// 
        /// If <b>alignment</b> is set to TX_NONE, then <b>posY</b> defines the 
        /// vertical position of the object in units of twips.  
        /// 
        /// Otherwise, <b>posY</b> is ignored.</param>
        /// <param name="scaleX">Defines the horizontal scale of the object 
        /// in percent. If 0 is passed, then the object is not scaled horizontally.</param>
        /// <param name="scaleY">Defines the vertical scale of the object in 
        /// percentage. If 0 is passed, then the object is not scaled vertically.</param>
        /// <param name="textflow">Specifies the text around the text frame. Possible 
        /// values:  
        /// 
        /// TEXTFLOW_NONE  
        /// 
        /// Neither the right nor the left border of the text frame is free of text.  
        /// TEXTFLOW_LEFT  
        /// 
        /// The right border of the text frame is free of text.  
        /// TEXTFLOW_RIGHT  
        /// 
        /// The left border of the text frame is free of text.  
        /// TEXTFLOW_LEFTRIGHT  
        /// 
        /// The left border and the right border of the text frame are free of text.</param>
        /// <param name="distanceL">Distance (in twips) between the left 
        /// border of the text frame and text.</param>
        /// <param name="distanceT">Distance (in twips) between the top border 
        /// of the text frame and text.</param>
        /// <param name="distanceR">Distance (in twips) between the right border 
        /// of the text frame and text.</param>
        /// <param name="distanceB">Distance (in twips) between the bottom border 
        /// of the text frame and text.</param>
        /// <param name="kindOfObject">Defines the kind of the inserted OLE object.</param>
        /// <returns>0 if the method failed, or the ID of the inserted object.</returns>
        public virtual short ObjectInsert(int objectType, string fileName, int textPos, short alignment, int posX, int posY, short scaleX, short scaleY, short textflow, short distanceL, short distanceT, short distanceR, short distanceB, object kindOfObject)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short r = ocx.ObjectInsert(objectType, fileName, textPos, alignment, posX, posY, scaleX, scaleY, textflow, distanceL, distanceT, distanceR, distanceB, kindOfObject);
            return r;
        }
        
        
        /// <summary>
        /// The TextFrameInsert method inserts a text object within a text 
        /// as a character with a fixed size at a specific text position.  
        /// </summary>
        /// <param name="textPos">The character position within the text, 
        /// where the object should be placed. If no text is in the text control, 
        /// set this parameter to 0 (zero).</param>
        /// <param name="width">Width of the text frame in twips.</param>
        /// <param name="height">Height of the text frame in twips.</param>
        /// <returns>The unique identifier of the created text frame.</returns>
        public virtual short TextFrameInsertAsChar(int textPos, short width, short height)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TextFrameInsertAsChar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short r = ocx.TextFrameInsertAsChar(textPos, width, height);
            return r;
        }
        
        
        /// <summary>
        /// The TextFrameInsertFixed method inserts a text frame with a 
        /// fixed size at a fixed position on a page.  
        /// </summary>
        /// <param name="pageNo">Page in the Text Control, where the text 
        /// frame is inserted.</param>
        /// <param name="posX">Horizontal position of the inserted text frame 
        /// in twips.</param>
        /// <param name="posY">Vertical position of the inserted text frame 
        /// in twips.</param>
        /// <param name="width">Width of the text frame in twips.</param>
        /// <param name="height">Height of the text frame in twips.</param>
        /// <param name="textflow">Constant that represents the text flow. 
        /// Possible values:  
        /// 
        /// TEXTFLOW_NONE  
        /// 
        /// Neither the right nor the left border of the text frame is free of text.  
        /// TEXTFLOW_LEFT  
        /// 
        /// The right border of the text frame is free of text.  
        /// TEXTFLOW_RIGHT  
        /// 
        /// The left border of the text frame is free of text.  
        /// TEXTFLOW_LEFTRIGHT  
        /// 
        /// The left border and the right border of the text frame are free of text.</param>
        /// <param name="distL">Distance to the left in twips.</param>
        /// <param name="distT">Distance to the top in twips.</param>
        /// <param name="distR">Distance to the right in twips.</param>
        /// <param name="distB">Distance to the bottom in twips.</param>
        /// <returns>The unique identifier of the created text frame.</returns>
        public virtual short TextFrameInsertFixed(int pageNo, int posX, int posY, short width, short height, short textflow, short distL, short distT, short distR, short distB)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TextFrameInsertFixed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short r = ocx.TextFrameInsertFixed(pageNo, posX, posY, width, height, textflow, distL, distT, distR, distB);
            return r;
        }
        
        
        /// <summary>
        /// The TextFrameInsert method inserts a text object within a text with a 
        /// fixed size at a specific text position.  
        /// </summary>
        /// <param name="textPos">The character position within the text, where the 
        /// object should be placed. If no text is in the text control, set this 
        /// parameter to 0 (zero).</param>
        /// <param name="alignment">Alignment of the text object within the text 
        /// (floating). Possible values:  
        /// 
        /// ALIGN_NONE  
        /// 
        /// posX and posY are used for positioning.  
        /// ALIGN_TOPLEFT  
        /// 
        /// The top-left corner of the object is connected with the top-left corner 
        /// of the line area.  
        /// ALIGN_TOPCENTER  
        /// 
        /// The middle-point of the top side of the object is connected with the middle-point 
        /// of the line area top side.  
        /// ALIGN_TOPRIGHT  
        /// 
        /// The top-right corner of the object is connected with the top-right corner 
        /// of the line area.  
        /// ALIGN_RIGHTPARA  
        /// 
        /// The right side of the object is connected with the right side of the text.  
        /// ALIGN_LEFTPARA  
        /// 
        /// The left side of the object is connected with the left side of the text.  
        /// ALIGN_LEFTMARGIN  
        /// 
        /// The left side of the object is connected with the left side of the body.  
        /// ALIGN_RIGHTMARGIN  
        /// 
        /// The right side of the object is connected with the right side of the body.  
        /// ALIGN_BOTTOMLEFT  
        /// 
        /// The bottom-left corner of the object is connected with the bottom-left 
        /// corner of the line area  
        /// ALIGN_BOTTOMCENTER  
        /// 
        /// The middle-point of the bottom side of the object is connected with the 
        /// middle-point of the line area bottom side  
        /// ALIGN_BOTTOMRIGHT  
        /// 
        /// The bottom-right corner of the object is connected with the bottom-right 
        /// corner of the line area.</param>
        /// <param name="posX">Specifies the horizontal position of the object depending 
        /// on the alignment constant.  
        /// 
        /// If alignment is set to TX_NONE, then posX defines the horizontal position 
        /// of the object in units of twips.  
        /// 
        /// Otherwise, posX is ignored.</param>
        /// <param name="posY">Specifies the vertical position of the object depending 
        /// on the <b>alignment</b> property.  
        /// 
        /// If <b>alignment</b> is set to TX_NONE, then <b>posY</b> defines the 
        /// vertical position of the object in units of twips.  
        /// 
        /// Otherwise, <b>posY</b> is ignored.</param>
        /// <param name="width">Width of the textframe in twips.</param>
        /// <param name="height">Height of the text frame in twips.</param>
        /// <param name="textflow">Specifies the text around the text frame. Possible 
        /// values:  
        /// 
        /// TEXTFLOW_NONE  
        /// 
        /// Neither the right nor the left border of the text frame is free 
        /// of text.  
        /// TEXTFLOW_LEFT  
        /// 
        /// The right border of the text frame is free of text.  
        /// TEXTFLOW_RIGHT  
        /// 
        /// The left border of the text frame is free of text.  
        /// TEXTFLOW_LEFTRIGHT  
        /// 
        /// The left border and the right border of the text frame 
        /// are free of text.</param>
        /// <param name="distL">Distance to the left in twips.</param>
        /// <param name="distT">Distance to the top in twips.</param>
        /// <param name="distR">Distance to the right in twips.</param>
        /// <param name="distB">Distance to the bottom in twips.</param>
        /// <returns>The unique identifier of the created text frame.</returns>
        public virtual short TextFrameInsert(int textPos, short alignment, int posX, int posY, short width, short height, short textflow, short distL, short distT, short distR, short distB)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TextFrameInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short r = ocx.TextFrameInsert(textPos, alignment, posX, posY, width, height, textflow, distL, distT, distR, distB);
            return r;
        }
        
        
        public virtual bool ObjectAttrDialog()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectAttrDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.ObjectAttrDialog();
            return r;
        }
        
        
        /// <summary>
        /// Selects a specific text frame.  
        /// </summary>
        /// <param name="textFrameId">The unique identifier of the text frame.</param>
        /// <returns>true if the operation was successful</returns>
        public virtual bool TextFrameSelect(short textFrameId)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TextFrameSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.TextFrameSelect(textFrameId);
            return r;
        }
        
        
        /// <summary>
        /// Displays the table attributes window to change the attributes 
        /// of the selected table.  
        /// </summary>
        /// <returns>true if the operation was successful</returns>
        public virtual bool TableAttrDialog()
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableAttrDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool r = ocx.TableAttrDialog();
            return r;
        }
        
        
        public virtual short get_TableColumns(short tableId)
		{
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TableColumns", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short r = ocx.get_TableColumns(tableId);
            return r;
        }
  
  }

}
