/*
 * Exposes the ActiveX control's methods and indexed properties as virtual .NET methods on an
 * AxHost subclass, and connects the control's events. AttachInterfaces stores the control's
 * _DTX4OLE interface in ocx. Every wrapper first checks ocx, throws InvalidActiveXStateException
 * while it is null, and otherwise calls straight through. Overloads that leave out optional COM
 * arguments fill them with Missing.Value and call the interface method by reflection. CreateSink
 * connects a multicaster built around this instance to the control's event connection point, and
 * DetachSink disconnects it. The internal Raise methods pass each event on to whatever delegate is
 * stored in fields a through m.
 */
namespace AxTx4oleLib
{
    using System;
    using System.Windows.Forms;
    using System.Reflection;
    
    public partial class AxNorvoZo : AxHost
    {
        /// <summary>
        /// Reads the TableRows indexed property for the given table id and returns the Int16 the
        /// interface gives back. The id is not checked here.
        /// </summary>
        public virtual short get_TableRows(short tableId)
        {
            // ocx is assigned only in AttachInterfaces. Until then, or if that cast failed, every
            // wrapper in this class throws here instead of dereferencing null, and the
            // MethodInvoke kind records that a method call was attempted.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TableRows", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int16 RetVal;
            RetVal = this.ocx.get_TableRows(tableId);
            return RetVal;
        }
        
        /// <summary>
        /// Reads the text of one cell addressed by table id, row and column. The three indexes
        /// reach the control unchanged, so their base and bounds are whatever the control enforces.
        /// </summary>
        public virtual string get_TableCellText(short tableId, short row, short column)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TableCellText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.String RetVal;
            RetVal = this.ocx.get_TableCellText(tableId, row, column);
            return RetVal;
        }
        
        /// <summary>
        /// Setter half of the TableCellText pair. param0 is the new cell text, and the same table,
        /// row and column triple as the getter selects the cell.
        /// </summary>
        public virtual void set_TableCellText(short tableId, short row, short column, string param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_TableCellText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_TableCellText(tableId, row, column, param0);
        }
        
        /// <summary>
        /// Reads the edit attribute of the field with fieldId as the Int16 the control keeps. It
        /// pairs with set_FieldEditAttr below.
        /// </summary>
        public virtual short get_FieldEditAttr(short fieldId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_FieldEditAttr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int16 RetVal;
            RetVal = this.ocx.get_FieldEditAttr(fieldId);
            return RetVal;
        }
        
        /// <summary>
        /// Writes param0 as the field's new edit attribute. Nothing is validated on this side, so a
        /// bad field id surfaces as whatever error the COM call raises.
        /// </summary>
        public virtual void set_FieldEditAttr(short fieldId, short param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_FieldEditAttr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_FieldEditAttr(fieldId, param0);
        }
        
        /// <summary>
        /// Forwards fieldId and fieldGroup exactly as given and returns the control's Int16 result
        /// without interpreting it.
        /// </summary>
        public virtual short FieldNext(short fieldId, short fieldGroup)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FieldNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int16 RetVal;
            RetVal = this.ocx.FieldNext(fieldId, fieldGroup);
            return RetVal;
        }
        
        /// <summary>
        /// Returns the field's data as an untyped object, so the caller must check or cast whatever
        /// runtime type the control supplies.
        /// </summary>
        public virtual object get_FieldData(short fieldId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_FieldData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Object RetVal;
            RetVal = this.ocx.get_FieldData(fieldId);
            return RetVal;
        }
        
        /// <summary>
        /// param0 is passed through as an object, so the interop layer decides how the value is
        /// marshalled to the control as the field's data.
        /// </summary>
        public virtual void set_FieldData(short fieldId, object param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_FieldData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_FieldData(fieldId, param0);
        }
        
        /// <summary>
        /// Short overload. It builds the full three-argument list with Missing.Value in the format
        /// and curSelection slots so that the control applies its own defaults for them, then calls
        /// LoadFromMemory by reflection.
        /// </summary>
        public virtual bool LoadFromMemory(object dataBuffer)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadFromMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            // The array's length and order must match the interface method's parameters exactly:
            // dataBuffer first, then one Missing.Value for each omitted optional argument, here
            // two.
            object[] paramsArray = new object[] {
                    dataBuffer,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value};
            Type ocxType = typeof(Tx4oleLib._DTX4OLE);
            // The method is looked up by name on the interface type rather than on the runtime COM
            // object, so the call binds to the declared _DTX4OLE signature.
            MethodInfo InvokeMethod = ocxType.GetMethod("LoadFromMemory");
            // Invoke returns the result boxed, and the cast unboxes it as bool. An exception
            // thrown by the control arrives wrapped in a TargetInvocationException on this path,
            // unlike the direct call in the three-argument overload.
            RetVal = ((bool)(InvokeMethod.Invoke(ocx, paramsArray)));
            return RetVal;
        }
        
        /// <summary>
        /// Full overload. All three values go straight to the interface, so a caller can pass
        /// Missing.Value for any single argument it wants left at its default.
        /// </summary>
        public virtual bool LoadFromMemory(object dataBuffer, object format, object curSelection)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadFromMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.LoadFromMemory(dataBuffer, format, curSelection);
            return RetVal;
        }
        
        /// <summary>
        /// Parameterless overload. Both optional arguments, format and curSelection, are sent as
        /// Missing.Value through reflection, and the returned object is passed back without a cast.
        /// </summary>
        public virtual object SaveToMemory()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveToMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Object RetVal;
            object[] paramsArray = new object[] {
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value};
            Type ocxType = typeof(Tx4oleLib._DTX4OLE);
            MethodInfo InvokeMethod = ocxType.GetMethod("SaveToMemory");
            // No unboxing is needed because the interface method already returns object. The
            // buffer's runtime type is whatever the control produces.
            RetVal = InvokeMethod.Invoke(ocx, paramsArray);
            return RetVal;
        }
        
        /// <summary>
        /// Direct call with format and selection arguments chosen by the caller. The result is the
        /// same untyped object as in the parameterless form.
        /// </summary>
        public virtual object SaveToMemory(object format, object curSelection)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveToMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Object RetVal;
            RetVal = this.ocx.SaveToMemory(format, curSelection);
            return RetVal;
        }
        
        /// <summary>
        /// Reads one attribute of the cell at table, row and column, chosen by a
        /// TableCellAttributeConstants value. The value comes back as object because its type
        /// varies with the attribute.
        /// </summary>
        public virtual object get_TableCellAttribute(short tableId, short row, short column, Tx4oleLib.TableCellAttributeConstants attribute)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TableCellAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Object RetVal;
            RetVal = this.ocx.get_TableCellAttribute(tableId, row, column, attribute);
            return RetVal;
        }
        
        /// <summary>
        /// Writes param0 to the chosen cell attribute. The caller must supply a value the control
        /// accepts for that attribute, since no conversion happens on this side.
        /// </summary>
        public virtual void set_TableCellAttribute(short tableId, short row, short column, Tx4oleLib.TableCellAttributeConstants attribute, object param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_TableCellAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_TableCellAttribute(tableId, row, column, attribute, param0);
        }
        
        /// <summary>
        /// Searches with only findWhat supplied. start and options go as Missing.Value through
        /// reflection so that the control uses its defaults, and the Int32 result is unboxed from
        /// Invoke's object.
        /// </summary>
        public virtual int Find(string findWhat)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Find", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int32 RetVal;
            // Three slots to match Find(findWhat, start, options): the search text, then two
            // Missing.Value placeholders in that order.
            object[] paramsArray = new object[] {
                    findWhat,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value};
            Type ocxType = typeof(Tx4oleLib._DTX4OLE);
            MethodInfo InvokeMethod = ocxType.GetMethod("Find");
            RetVal = ((int)(InvokeMethod.Invoke(ocx, paramsArray)));
            return RetVal;
        }
        
        /// <summary>
        /// Direct call. start and options are typed as object, so the caller can pass Missing.Value
        /// for either one on its own.
        /// </summary>
        public virtual int Find(string findWhat, object start, object options)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Find", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int32 RetVal;
            RetVal = this.ocx.Find(findWhat, start, options);
            return RetVal;
        }
        
        /// <summary>
        /// tableId is passed by reference straight to the interface, so the control can write a
        /// value back into the caller's variable. The Int16 return value is handed back separately.
        /// </summary>
        public virtual short TableNext(short enumerationNumber, ref short tableId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int16 RetVal;
            RetVal = this.ocx.TableNext(enumerationNumber, ref tableId);
            return RetVal;
        }
        
        /// <summary>
        /// Forwards the cell address and returns the control's Int32 TableCellStart value. It takes
        /// the same table, row and column triple as get_TableCellLength below.
        /// </summary>
        public virtual int get_TableCellStart(short tableId, short row, short column)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TableCellStart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int32 RetVal;
            RetVal = this.ocx.get_TableCellStart(tableId, row, column);
            return RetVal;
        }
        
        /// <summary>
        /// Returns the Int32 TableCellLength value for the same cell addressing. The result is
        /// wider than the Int16 table, row and column indexes, as the interface declares.
        /// </summary>
        public virtual int get_TableCellLength(short tableId, short row, short column)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TableCellLength", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int32 RetVal;
            RetVal = this.ocx.get_TableCellLength(tableId, row, column);
            return RetVal;
        }
        
        /// <summary>
        /// Passes the HeaderFooterConstants value chosen by the caller and returns the control's
        /// bool unchanged.
        /// </summary>
        public virtual bool HeaderFooterActivate(Tx4oleLib.HeaderFooterConstants headerFooter)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HeaderFooterActivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.HeaderFooterActivate(headerFooter);
            return RetVal;
        }
        
        /// <summary>
        /// Same shape as HeaderFooterActivate but calls HeaderFooterSelect. The constant chooses
        /// which header or footer the control acts on.
        /// </summary>
        public virtual bool HeaderFooterSelect(Tx4oleLib.HeaderFooterConstants headerFooter)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HeaderFooterSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.HeaderFooterSelect(headerFooter);
            return RetVal;
        }
        
        /// <summary>
        /// Reads the Int32 HeaderFooterPosition value kept for the chosen header or footer.
        /// set_HeaderFooterPosition below writes the same indexed property.
        /// </summary>
        public virtual int get_HeaderFooterPosition(Tx4oleLib.HeaderFooterConstants headerFooter)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_HeaderFooterPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int32 RetVal;
            RetVal = this.ocx.get_HeaderFooterPosition(headerFooter);
            return RetVal;
        }
        
        /// <summary>
        /// param0 is the new position value, and the constant picks which header or footer is
        /// changed.
        /// </summary>
        public virtual void set_HeaderFooterPosition(Tx4oleLib.HeaderFooterConstants headerFooter, int param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_HeaderFooterPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_HeaderFooterPosition(headerFooter, param0);
        }
        
        /// <summary>
        /// Returns the field's FieldTypeData as an untyped object. The runtime type is left to the
        /// control.
        /// </summary>
        public virtual object get_FieldTypeData(short fieldId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_FieldTypeData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Object RetVal;
            RetVal = this.ocx.get_FieldTypeData(fieldId);
            return RetVal;
        }
        
        /// <summary>
        /// Writes param0 as the field's FieldTypeData without any conversion or check on this side.
        /// </summary>
        public virtual void set_FieldTypeData(short fieldId, object param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_FieldTypeData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_FieldTypeData(fieldId, param0);
        }
        
        /// <summary>
        /// fieldIdOrName is typed as object, so any value the interop layer can marshal reaches the
        /// control unchanged. The bool result is passed back as the control reports it.
        /// </summary>
        public virtual bool FieldGoto(Tx4oleLib.FieldTypeConstants fieldType, object fieldIdOrName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FieldGoto", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.FieldGoto(fieldType, fieldIdOrName);
            return RetVal;
        }
        
        /// <summary>
        /// The interface already declares the FieldTypeConstants enum as its return type, so no
        /// cast or unboxing is needed.
        /// </summary>
        public virtual Tx4oleLib.FieldTypeConstants get_FieldType(short fieldId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_FieldType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            Tx4oleLib.FieldTypeConstants RetVal;
            RetVal = this.ocx.get_FieldType(fieldId);
            return RetVal;
        }
        
        /// <summary>
        /// Writes a FieldTypeConstants value as the field's type. Enum values outside the declared
        /// constants are still passed through unchecked.
        /// </summary>
        public virtual void set_FieldType(short fieldId, Tx4oleLib.FieldTypeConstants param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_FieldType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_FieldType(fieldId, param0);
        }
        
        /// <summary>
        /// Single argument-free call through to the control. The bool result is returned as is.
        /// </summary>
        public virtual bool ResetContents()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ResetContents", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.ResetContents();
            return RetVal;
        }
        
        /// <summary>
        /// Maps the x and y coordinates to the Int32 input position the control returns. Nothing is
        /// converted here, so the coordinates must already be in the units the control expects.
        /// </summary>
        public virtual int InputPosFromPoint(int x, int y)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("InputPosFromPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int32 RetVal;
            RetVal = this.ocx.InputPosFromPoint(x, y);
            return RetVal;
        }
        
        /// <summary>
        /// Prints through the control with a document name, a page range and a copy count, all
        /// passed as given. Int16 parameters cap the page numbers and the copy count at 32767.
        /// </summary>
        public virtual void PrintDoc(string docName, short fromPage, short toPage, short copies)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintDoc(docName, fromPage, toPage, copies);
        }
        
        /// <summary>
        /// Reads a bullet setting selected by a BulletConstants value. It comes back as object
        /// because each attribute carries its own value type.
        /// </summary>
        public virtual object get_BulletAttribute(Tx4oleLib.BulletConstants attribute)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_BulletAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Object RetVal;
            RetVal = this.ocx.get_BulletAttribute(attribute);
            return RetVal;
        }
        
        /// <summary>
        /// Writes param0 to the bullet attribute chosen by the constant, with no type check here.
        /// </summary>
        public virtual void set_BulletAttribute(Tx4oleLib.BulletConstants attribute, object param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_BulletAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_BulletAttribute(attribute, param0);
        }
        
        /// <summary>
        /// Declared virtual without override, so it hides the inherited Control.Refresh. A call
        /// through a Control or AxHost reference runs the base method, and only a call typed as
        /// AxNorvoZo reaches the control's own Refresh.
        /// </summary>
        public virtual void Refresh()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }
        
        /// <summary>
        /// Prints a single page. pageNumber is an Int16, so the largest page it can name is 32767.
        /// </summary>
        public virtual void PrintPage(short pageNumber)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintPage(pageNumber);
        }
        
        /// <summary>
        /// Calls the control's ParagraphDialog and returns its bool result. Any UI shown belongs to
        /// the control, and this call returns only when the control returns.
        /// </summary>
        public virtual bool ParagraphDialog()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ParagraphDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.ParagraphDialog();
            return RetVal;
        }
        
        /// <summary>
        /// Same pattern as ParagraphDialog, calling FontDialog and returning the control's bool.
        /// </summary>
        public virtual bool FontDialog()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FontDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.FontDialog();
            return RetVal;
        }
        
        /// <summary>
        /// typeOfDialog is a bare Int16 code whose allowed values are defined by the control.
        /// Nothing here checks it.
        /// </summary>
        public virtual void FindReplace(short typeOfDialog)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindReplace", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FindReplace(typeOfDialog);
        }
        
        /// <summary>
        /// Returns the bool the control reports from Undo. It pairs with Redo below.
        /// </summary>
        public virtual bool Undo()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Undo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.Undo();
            return RetVal;
        }
        
        /// <summary>
        /// Calls Redo on the control and returns its bool result unchanged.
        /// </summary>
        public virtual bool Redo()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Redo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.Redo();
            return RetVal;
        }
        
        /// <summary>
        /// Runs the control's VTSpellCheck and returns its bool. Events the control raises
        /// meanwhile arrive through the connected sink and the Raise methods below.
        /// </summary>
        public virtual bool VTSpellCheck()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("VTSpellCheck", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.VTSpellCheck();
            return RetVal;
        }
        
        /// <summary>
        /// action is a bare Int16 code passed straight through. Its meaning and valid range come
        /// from the control.
        /// </summary>
        public virtual void Clip(short action)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Clip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Clip(action);
        }
        
        /// <summary>
        /// Single-argument overload. The extended argument is filled with Missing.Value and the
        /// method is called by reflection, then the result is unboxed as bool.
        /// </summary>
        public virtual bool RTFImport(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RTFImport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            // Two slots for RTFImport(fileName, extended): the file name, then the placeholder.
            object[] paramsArray = new object[] {
                    fileName,
                    System.Reflection.Missing.Value};
            Type ocxType = typeof(Tx4oleLib._DTX4OLE);
            MethodInfo InvokeMethod = ocxType.GetMethod("RTFImport");
            RetVal = ((bool)(InvokeMethod.Invoke(ocx, paramsArray)));
            return RetVal;
        }
        
        /// <summary>
        /// Direct call. extended is typed as object, so the caller may pass Missing.Value
        /// explicitly to get the same effect as the short overload.
        /// </summary>
        public virtual bool RTFImport(string fileName, object extended)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RTFImport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.RTFImport(fileName, extended);
            return RetVal;
        }
        
        /// <summary>
        /// Unlike RTFImport, the interface method takes only the file name, so this calls straight
        /// through with no reflection path.
        /// </summary>
        public virtual bool RTFExport(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RTFExport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.RTFExport(fileName);
            return RetVal;
        }
        
        /// <summary>
        /// Passes the file name to TextImport and returns the control's bool.
        /// </summary>
        public virtual bool TextImport(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TextImport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.TextImport(fileName);
            return RetVal;
        }
        
        /// <summary>
        /// Passes the file name to TextExport and returns the control's bool. It has no optional
        /// arguments and no short overload.
        /// </summary>
        public virtual bool TextExport(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TextExport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.TextExport(fileName);
            return RetVal;
        }
        
        /// <summary>
        /// Hands fieldText to the control's FieldInsert and returns its bool result.
        /// </summary>
        public virtual bool FieldInsert(string fieldText)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FieldInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.FieldInsert(fieldText);
            return RetVal;
        }
        
        /// <summary>
        /// deleteTotal is passed as a plain bool. Its effect on what FieldDelete removes is decided
        /// by the control.
        /// </summary>
        public virtual bool FieldDelete(bool deleteTotal)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FieldDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.FieldDelete(deleteTotal);
            return RetVal;
        }
        
        /// <summary>
        /// Seven-argument overload. The eighth argument, kindOfObject, goes as Missing.Value. The
        /// int, string and short values are boxed in the array with the same types the full
        /// overload passes directly.
        /// </summary>
        public virtual short ObjectInsertAsChar(int objectType, string fileName, int textPos, short scaleX, short scaleY, short imageDisplayMode, short imageSaveMode)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectInsertAsChar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int16 RetVal;
            // Order must follow the interface signature exactly, because Invoke matches arguments
            // by position: objectType, fileName, textPos, scaleX, scaleY, imageDisplayMode,
            // imageSaveMode, then the placeholder.
            object[] paramsArray = new object[] {
                    objectType,
                    fileName,
                    textPos,
                    scaleX,
                    scaleY,
                    imageDisplayMode,
                    imageSaveMode,
                    System.Reflection.Missing.Value};
            Type ocxType = typeof(Tx4oleLib._DTX4OLE);
            MethodInfo InvokeMethod = ocxType.GetMethod("ObjectInsertAsChar");
            RetVal = ((short)(InvokeMethod.Invoke(ocx, paramsArray)));
            return RetVal;
        }
        
        /// <summary>
        /// Full overload that calls the interface directly. kindOfObject is an object, so the
        /// caller can pass Missing.Value or a boxed value.
        /// </summary>
        public virtual short ObjectInsertAsChar(int objectType, string fileName, int textPos, short scaleX, short scaleY, short imageDisplayMode, short imageSaveMode, object kindOfObject)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectInsertAsChar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int16 RetVal;
            RetVal = this.ocx.ObjectInsertAsChar(objectType, fileName, textPos, scaleX, scaleY, imageDisplayMode, imageSaveMode, kindOfObject);
            return RetVal;
        }
        
        /// <summary>
        /// Fourteen-argument overload that leaves only kindOfObject unset. The position, scale,
        /// display, save, size, text flow and four distance values are forwarded in that order.
        /// </summary>
        public virtual short ObjectInsertFixed(int objectType, string fileName, int posX, int posY, short scaleX, short scaleY, short imageDisplayMode, short imageSaveMode, short sizeMode, short textflow, short distanceL, short distanceT, short distanceR, short distanceB)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectInsertFixed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int16 RetVal;
            // Fifteen slots: the fourteen caller values in declaration order, with Missing.Value
            // last. A missing slot makes Invoke throw TargetParameterCountException, and a
            // reordered one hands values to the wrong parameters.
            object[] paramsArray = new object[] {
                    objectType,
                    fileName,
                    posX,
                    posY,
                    scaleX,
                    scaleY,
                    imageDisplayMode,
                    imageSaveMode,
                    sizeMode,
                    textflow,
                    distanceL,
                    distanceT,
                    distanceR,
                    distanceB,
                    System.Reflection.Missing.Value};
            Type ocxType = typeof(Tx4oleLib._DTX4OLE);
            MethodInfo InvokeMethod = ocxType.GetMethod("ObjectInsertFixed");
            RetVal = ((short)(InvokeMethod.Invoke(ocx, paramsArray)));
            return RetVal;
        }
        
        /// <summary>
        /// Direct call with all fifteen arguments, including an explicit kindOfObject.
        /// </summary>
        public virtual short ObjectInsertFixed(int objectType, string fileName, int posX, int posY, short scaleX, short scaleY, short imageDisplayMode, short imageSaveMode, short sizeMode, short textflow, short distanceL, short distanceT, short distanceR, short distanceB, object kindOfObject)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectInsertFixed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int16 RetVal;
            RetVal = this.ocx.ObjectInsertFixed(objectType, fileName, posX, posY, scaleX, scaleY, imageDisplayMode, imageSaveMode, sizeMode, textflow, distanceL, distanceT, distanceR, distanceB, kindOfObject);
            return RetVal;
        }
        
        /// <summary>
        /// File-name-only overload. offset, format and curSelection are all sent as Missing.Value,
        /// three placeholders after the name, and the Int32 result is unboxed from Invoke.
        /// </summary>
        public virtual int Load(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Load", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int32 RetVal;
            object[] paramsArray = new object[] {
                    fileName,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value};
            Type ocxType = typeof(Tx4oleLib._DTX4OLE);
            MethodInfo InvokeMethod = ocxType.GetMethod("Load");
            RetVal = ((int)(InvokeMethod.Invoke(ocx, paramsArray)));
            return RetVal;
        }
        
        /// <summary>
        /// Direct call. Each optional argument is an object, so a caller can default any one of
        /// them by passing Missing.Value.
        /// </summary>
        public virtual int Load(string fileName, object offset, object format, object curSelection)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Load", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int32 RetVal;
            RetVal = this.ocx.Load(fileName, offset, format, curSelection);
            return RetVal;
        }
        
        /// <summary>
        /// Mirror of the short Load overload for Save: three Missing.Value placeholders after the
        /// file name and an Int32 result unboxed from reflection.
        /// </summary>
        public virtual int Save(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int32 RetVal;
            object[] paramsArray = new object[] {
                    fileName,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value};
            Type ocxType = typeof(Tx4oleLib._DTX4OLE);
            MethodInfo InvokeMethod = ocxType.GetMethod("Save");
            RetVal = ((int)(InvokeMethod.Invoke(ocx, paramsArray)));
            return RetVal;
        }
        
        /// <summary>
        /// Direct Save call with offset, format and curSelection supplied by the caller.
        /// </summary>
        public virtual int Save(string fileName, object offset, object format, object curSelection)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int32 RetVal;
            RetVal = this.ocx.Save(fileName, offset, format, curSelection);
            return RetVal;
        }
        
        /// <summary>
        /// Passes the object id to ObjectDelete and returns the control's bool.
        /// </summary>
        public virtual bool ObjectDelete(short objectId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.ObjectDelete(objectId);
            return RetVal;
        }
        
        /// <summary>
        /// Forwards objectId and objectGroup as given and returns the control's Int16 result
        /// without interpreting it.
        /// </summary>
        public virtual short ObjectNext(short objectId, short objectGroup)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int16 RetVal;
            RetVal = this.ocx.ObjectNext(objectId, objectGroup);
            return RetVal;
        }
        
        /// <summary>
        /// index selects which distance value to read. Its valid range is set by the control.
        /// </summary>
        public virtual short get_ObjectDistance(short index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ObjectDistance", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int16 RetVal;
            RetVal = this.ocx.get_ObjectDistance(index);
            return RetVal;
        }
        
        /// <summary>
        /// Writes param0 as the distance at index. It pairs with get_ObjectDistance above.
        /// </summary>
        public virtual void set_ObjectDistance(short index, short param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_ObjectDistance", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ObjectDistance(index, param0);
        }
        
        /// <summary>
        /// Argument-free call through to ViewNextHighlight, returning the control's bool.
        /// </summary>
        public virtual bool ViewNextHighlight()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ViewNextHighlight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.ViewNextHighlight();
            return RetVal;
        }
        
        /// <summary>
        /// Three-argument overload. The optional tableId is sent as Missing.Value through
        /// reflection, and the Int16 returned is unboxed from Invoke's object result.
        /// </summary>
        public virtual short TableInsert(short rows, short columns, int textPos)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int16 RetVal;
            // Four slots for TableInsert(rows, columns, textPos, tableId), with the placeholder in
            // the tableId position.
            object[] paramsArray = new object[] {
                    rows,
                    columns,
                    textPos,
                    System.Reflection.Missing.Value};
            Type ocxType = typeof(Tx4oleLib._DTX4OLE);
            MethodInfo InvokeMethod = ocxType.GetMethod("TableInsert");
            RetVal = ((short)(InvokeMethod.Invoke(ocx, paramsArray)));
            return RetVal;
        }
        
        /// <summary>
        /// tableId is an object here, not an Int16 like the table ids elsewhere, so the caller can
        /// pass Missing.Value or a boxed value explicitly.
        /// </summary>
        public virtual short TableInsert(short rows, short columns, int textPos, object tableId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Int16 RetVal;
            RetVal = this.ocx.TableInsert(rows, columns, textPos, tableId);
            return RetVal;
        }
        
        /// <summary>
        /// Argument-free call to TableDeleteLines, returning the control's bool.
        /// </summary>
        public virtual bool TableDeleteLines()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableDeleteLines", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Boolean RetVal;
            RetVal = this.ocx.TableDeleteLines();
            return RetVal;
        }
        
        /// <summary>
        /// Reads a setting selected by a LoadSaveAttributeConstants value. It is returned as object
        /// because each attribute carries its own value type.
        /// </summary>
        public virtual object get_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants attribute)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_LoadSaveAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Return the value as the production type.
            System.Object RetVal;
            RetVal = this.ocx.get_LoadSaveAttribute(attribute);
            return RetVal;
        }
        
        /// <summary>
        /// Writes param0 to the chosen load and save attribute. Values set here stay with the
        /// control, not with this wrapper.
        /// </summary>
        public virtual void set_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants attribute, object param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_LoadSaveAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_LoadSaveAttribute(attribute, param0);
        }
        
        /// <summary>
        /// AxHost calls this when hooking up events. It builds the multicaster around this
        /// instance, connects it to the control's _DTX4OLEEvents connection point, and keeps the
        /// cookie for DetachSink.
        /// </summary>
        protected override void CreateSink()
        {
            // Any failure is swallowed, leaving the control usable for calls but with no event
            // connection.
            try
            {
                // The multicaster is created first because ConnectionPointCookie needs the sink
                // object to advise the control with.
                this.eventMulticaster = new AxNorvoZoEventMulticaster(this);
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(Tx4oleLib._DTX4OLEEvents));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Undoes CreateSink by disconnecting the stored cookie. Errors are swallowed, including
        /// the case where CreateSink failed and no cookie was stored.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the underlying control exists. It stores the _DTX4OLE interface
        /// in ocx, which every wrapper above checks before use.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx returns an object that does not implement _DTX4OLE, the cast throws
                // and the catch below discards the exception. ocx then stays null, so later calls
                // throw InvalidActiveXStateException instead.
                this.ocx = ((Tx4oleLib._DTX4OLE)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Internal entry point that passes sender and the event object unchanged to the delegate
        /// in a. It does nothing when a is null, that is, when no handler is attached.
        /// </summary>
        internal void RaiseOnObjectRightClicked(object sender, _DTX4OLEEvents_ObjectRightClickedEvent e)
        {
            if ((this.a != null))
            {
                this.a(sender, e);
            }
        }

        /// <summary>
        /// Forwards sender and e to the delegate in b when one is attached, otherwise does nothing.
        /// </summary>
        internal void RaiseOnTextFrameActivated(object sender, _DTX4OLEEvents_TextFrameActivatedEvent e)
        {
            if ((this.b != null))
            {
                this.b(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards sender and e to the delegate in c when it is non-null.
        /// </summary>
        internal void RaiseOnTextFrameDeactivated(object sender, _DTX4OLEEvents_TextFrameDeactivatedEvent e)
        {
            if ((this.c != null))
            {
                this.c(sender, e);
            }
        }
        
        /// <summary>
        /// Carries plain System.EventArgs, so this event has no payload of its own. It forwards to
        /// the delegate in d when set.
        /// </summary>
        internal void RaiseOnPageChanged(object sender, System.EventArgs e)
        {
            if ((this.d != null))
            {
                this.d(sender, e);
            }
        }
        
        /// <summary>
        /// Also uses plain System.EventArgs. It forwards to the delegate in f when that field is
        /// non-null.
        /// </summary>
        internal void RaiseOnSectionChanged(object sender, System.EventArgs e)
        {
            if ((this.f != null))
            {
                this.f(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the spell-check event object unchanged to the delegate in g. Any values a
        /// handler writes into e are seen by whoever passed e in.
        /// </summary>
        internal void RaiseOnSpellCheckText(object sender, _DTX4OLEEvents_SpellCheckTextEvent e)
        {
            if ((this.g != null))
            {
                this.g(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards sender and e to the delegate in h when it is non-null.
        /// </summary>
        internal void RaiseOnObjectSetData(object sender, _DTX4OLEEvents_ObjectSetDataEvent e)
        {
            if ((this.h != null))
            {
                this.h(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards sender and e to the delegate in i. Changes a handler makes to e are visible to
        /// whoever passed e in.
        /// </summary>
        internal void RaiseOnObjectGethWnd(object sender, _DTX4OLEEvents_ObjectGethWndEvent e)
        {
            if ((this.i != null))
            {
                this.i(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards sender and e to the delegate in j when one is attached.
        /// </summary>
        internal void RaiseOnObjectScrollOut(object sender, _DTX4OLEEvents_ObjectScrollOutEvent e)
        {
            if ((this.j != null))
            {
                this.j(sender, e);
            }
        }
        
        /// <summary>
        /// Plain System.EventArgs again. It forwards to the delegate in k when that field is set.
        /// </summary>
        internal void RaiseOnAutoLink(object sender, System.EventArgs e)
        {
            if ((this.k != null))
            {
                this.k(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the field event object to the delegate in l when it is non-null.
        /// </summary>
        internal void RaiseOnFieldEntered(object sender, _DTX4OLEEvents_FieldEnteredEvent e)
        {
            if ((this.l != null))
            {
                this.l(sender, e);
            }
        }

        /// <summary>
        /// Forwards sender and e to the delegate in m when one is attached, otherwise does nothing.
        /// </summary>
        internal void RaiseOnFieldLeft(object sender, _DTX4OLEEvents_FieldLeftEvent e)
        {
            if ((this.m != null))
            {
                this.m(sender, e);
            }
        }
    }
}
