/*
 * Forwards calls from .NET code to the hosted ActiveX control through the ocx field, with one thin
 * method per control function. Every method works in the same order. It first checks that ocx is
 * not null and, if it is, throws AxHost.InvalidActiveXStateException naming the method with the
 * MethodInvoke kind. Only then does it call the matching ocx member with the same arguments in the
 * same order and return the result unchanged. The class keeps no state of its own besides ocx, and
 * no method calls another, so once the control exists the calls may come in any order. Ref
 * parameters hand the caller's own variables to the control, which is how the getter methods
 * deliver several results from one call.
 */
namespace AxTOCLib
{
    public partial class AxToc : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Returns whatever int the control computes for the given line and column. The wrapper
        /// adds no range check, so only the control judges a position that is out of range.
        /// </summary>
        public virtual int TerGetVisibleCol(int lineNo, int colNo)
        {
            // The null test must come before the ocx call below. Without it, a call made before
            // the control exists would fail with a NullReferenceException instead of an exception
            // that names the method and reports that a method invoke was attempted.
            if ((ocx == null))
            {
                // The string passed here is the method's own name, so the exception message tells
                // the caller which wrapper call came too early. MethodInvoke marks it as a method
                // call rather than a property get or set.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetVisibleCol", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // No try/catch surrounds the call, so any exception raised while invoking the control
            // reaches the caller unchanged.
            int retVal = this.ocx.TerGetVisibleCol(lineNo, colNo);
            return retVal;
        }
        
        /// <summary>
        /// Passes the file name and the embed, isIcon and position integers through unchanged.
        /// These are plain ints rather than bools, so the caller supplies whatever numeric flag
        /// values the control expects.
        /// </summary>
        public virtual int TerInsertOleFile(string fileName, int embed, int isIcon, int lineNo, int colNo)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertOleFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerInsertOleFile(fileName, embed, isIcon, lineNo, colNo);
            return retVal;
        }
        
        /// <summary>
        /// The repaint argument is an int, not a bool, as in many methods here. The wrapper
        /// forwards it as given and returns the control's bool result without interpreting it.
        /// </summary>
        public virtual bool TerSelectRow(int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSelectRow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSelectRow(repaint);
            return retVal;
        }
        
        /// <summary>
        /// A lookup with two outputs. styleName and styleType are ref, so the control writes into
        /// the caller's own variables while the int result travels separately. Callers must
        /// initialise both variables before the call, because C# requires ref arguments to be
        /// definitely assigned.
        /// </summary>
        public virtual int TerGetStyleInfo(int styleId, ref string styleName, ref int styleType)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetStyleInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetStyleInfo(styleId, ref styleName, ref styleType);
            return retVal;
        }
        
        /// <summary>
        /// Takes only the repaint flag, so everything else about the call's effect is decided
        /// inside the control.
        /// </summary>
        public virtual bool TerInsertToc(int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertToc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerInsertToc(repaint);
            return retVal;
        }
        
        /// <summary>
        /// dateFmt is forwarded as it is. A null string reaches the control unchanged, because the
        /// wrapper checks only ocx and never its arguments.
        /// </summary>
        public virtual bool TerInsertDateTime(string dateFmt, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertDateTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerInsertDateTime(dateFmt, repaint);
            return retVal;
        }
        
        /// <summary>
        /// Reads the selection into four ref ints in begin-line, begin-column, end-line, end-column
        /// order. If a caller starts them all at 0, after the call they hold whatever the control
        /// wrote, and the bool result is returned alongside them.
        /// </summary>
        public virtual bool TerGetSelection(ref int begLine, ref int begCol, ref int endLine, ref int endCol)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerGetSelection(ref begLine, ref begCol, ref endLine, ref endCol);
            return retVal;
        }
        
        /// <summary>
        /// Counterpart of TerGetTextFieldInfo. It takes by value the same seven pieces of data, in
        /// the same order, that the getter fills by reference, so values read by the getter can be
        /// edited and handed back here position for position.
        /// </summary>
        public virtual bool TerSetTextFieldInfo(int objId, string textData, int maxChars, int boxWidth, string typeface, int twipsSize, int style)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetTextFieldInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetTextFieldInfo(objId, textData, maxChars, boxWidth, typeface, twipsSize, style);
            return retVal;
        }
        
        /// <summary>
        /// Sends a name and a border flag for the field identified by objId. TerGetInputFieldInfo
        /// also reports a fldType, but this method has no matching parameter, so that value can be
        /// read through this pair but not passed in.
        /// </summary>
        public virtual bool TerSetInputFieldInfo(int objId, string fldName, int hasBorder)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetInputFieldInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetInputFieldInfo(objId, fldName, hasBorder);
            return retVal;
        }
        
        /// <summary>
        /// The @ escapes the C# keyword checked so it can serve as a parameter name. The value is
        /// an int forwarded unchanged to the control, with no conversion to bool.
        /// </summary>
        public virtual bool TerSetCheckboxInfo(int objId, int @checked)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetCheckboxInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetCheckboxInfo(objId, @checked);
            return retVal;
        }
        
        /// <summary>
        /// All six data parameters after objId are ref, so one call fills two strings and four ints
        /// in the caller. Their order matches TerSetTextFieldInfo, which lets a maintainer pair the
        /// two calls field by field.
        /// </summary>
        public virtual bool TerGetTextFieldInfo(int objId, ref string textData, ref int maxChars, ref int boxWidth, ref string typeface, ref int twipsSize, ref int style)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetTextFieldInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerGetTextFieldInfo(objId, ref textData, ref maxChars, ref boxWidth, ref typeface, ref twipsSize, ref style);
            return retVal;
        }
        
        public virtual bool TerGetCheckboxInfo(int objId, ref int @checked)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetCheckboxInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerGetCheckboxInfo(objId, ref @checked);
            return retVal;
        }
        
        /// <summary>
        /// Returns three outputs by reference: fldName, fldType and hasBorder. Only objId is input
        /// only.
        /// </summary>
        public virtual bool TerGetInputFieldInfo(int objId, ref string fldName, ref int fldType, ref int hasBorder)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetInputFieldInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerGetInputFieldInfo(objId, ref fldName, ref fldType, ref hasBorder);
            return retVal;
        }
        
        /// <summary>
        /// The int result comes straight from the control. The wrapper does not turn it into an
        /// exception, so the caller has to inspect it to learn the outcome.
        /// </summary>
        public virtual int TerLocateInputField(int location, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerLocateInputField", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerLocateInputField(location, repaint);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the bullet or numbering settings in order and returns the control's int result.
        /// The last parameter is named texAft, and that name matters to any caller who uses named
        /// arguments.
        /// </summary>
        public virtual int TerCreateBulletId2(int isBullet, int startNbr, int level, int bltNbrType, string textBef, string texAft)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCreateBulletId2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerCreateBulletId2(isBullet, startNbr, level, bltNbrType, textBef, texAft);
            return retVal;
        }
        
        /// <summary>
        /// Takes the same settings as TerCreateBulletId2 in the same order, with setReset in front
        /// and repaint at the end. A caller can therefore move between the two calls without
        /// reordering the shared arguments.
        /// </summary>
        public virtual int TerSetBullet2(int setReset, int isBullet, int startNbr, int level, int bltNbrType, string textBef, string textAft, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetBullet2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerSetBullet2(setReset, isBullet, startNbr, level, bltNbrType, textBef, textAft, repaint);
            return retVal;
        }
        
        /// <summary>
        /// Passes fontId in and receives a line and a column through the two ref ints. With ref,
        /// the values the caller starts them with are also passed to the control.
        /// </summary>
        public virtual bool TerLocateFontId(int fontId, ref int lineNo, ref int colNo)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerLocateFontId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerLocateFontId(fontId, ref lineNo, ref colNo);
            return retVal;
        }
        
        /// <summary>
        /// Gets the int id for a style name from the control. The name string is passed as given,
        /// and the wrapper does no trimming or case change.
        /// </summary>
        public virtual int TerGetStyleId(string styleName)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetStyleId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetStyleId(styleName);
            return retVal;
        }
        
        /// <summary>
        /// Calls the control's own focus function and returns its bool result. It does not go
        /// through any Windows Forms focus logic of the host.
        /// </summary>
        public virtual bool TerSetFocus()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetFocus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetFocus();
            return retVal;
        }
        
        /// <summary>
        /// Forwards a language id as a plain int. The wrapper keeps no copy of it.
        /// </summary>
        public virtual bool TerSetDefLang(int langId)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetDefLang", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetDefLang(langId);
            return retVal;
        }
        
        /// <summary>
        /// Reads a per-font int from the control. The wrapper neither caches nor validates fontId,
        /// so every call goes to the control again.
        /// </summary>
        public virtual int TerGetFontLang(int fontId)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetFontLang", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetFontLang(fontId);
            return retVal;
        }
        
        /// <summary>
        /// Forwards langId and repaint unchanged and returns the control's bool.
        /// </summary>
        public virtual bool TerSetCharLang(int langId, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetCharLang", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetCharLang(langId, repaint);
            return retVal;
        }
        
        /// <summary>
        /// defDir and defFileType go to the control unchanged. The wrapper does not check that the
        /// directory exists.
        /// </summary>
        public virtual bool TerSetDefDir(string defDir, int defFileType)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetDefDir", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetDefDir(defDir, defFileType);
            return retVal;
        }
        
        /// <summary>
        /// Takes both an id and a name for the style. The wrapper passes both on and leaves it to
        /// the control to decide how they are used together.
        /// </summary>
        public virtual bool TerDeleteStyle(int styleId, string styleName)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerDeleteStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerDeleteStyle(styleId, styleName);
            return retVal;
        }
        
        /// <summary>
        /// The widest read here, with fourteen outputs in one call, all by reference. bkColor is
        /// the only uint among them, matching the uint colour parameters elsewhere, so the caller
        /// needs a uint variable for it.
        /// </summary>
        public virtual bool TerGetParaInfo2(int lineNo, ref int leftIndent, ref int rightIndent, ref int firstIndent, ref int tabId, ref int styleId, ref int auxId, ref int shading, ref int pflags, ref int spaceBefore, ref int spaceAfter, ref int spaceBetween, ref int flags, ref int aux1Id, ref uint bkColor)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetParaInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerGetParaInfo2(lineNo, ref leftIndent, ref rightIndent, ref firstIndent, ref tabId, ref styleId, ref auxId, ref shading, ref pflags, ref spaceBefore, ref spaceAfter, ref spaceBetween, ref flags, ref aux1Id, ref bkColor);
            return retVal;
        }
        
        public virtual int TerInsertCheckBoxField(string fldName, int twipsSize, int @checked, int insert, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertCheckBoxField", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerInsertCheckBoxField(fldName, twipsSize, @checked, insert, repaint);
            return retVal;
        }
        
        /// <summary>
        /// Ten arguments pass through in order. textColor is uint, so a colour held in a signed int
        /// must be cast before the call, and values above int.MaxValue fit only in the uint form.
        /// </summary>
        public virtual int TerInsertTextInputField(string fldName, string fldData, int maxLen, int showBorder, string typeface, int twipsSize, int style, uint textColor, int insert, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertTextInputField", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerInsertTextInputField(fldName, fldData, maxLen, showBorder, typeface, twipsSize, style, textColor, insert, repaint);
            return retVal;
        }
        
        /// <summary>
        /// Width and height come back through ref ints in the control's own units, since the
        /// wrapper converts nothing.
        /// </summary>
        public virtual bool TerGetPageBorderDim(ref int width, ref int height)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetPageBorderDim", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerGetPageBorderDim(ref width, ref height);
            return retVal;
        }
        
        /// <summary>
        /// stopAfterFirst and msg are int flags forwarded unchanged. The int the control returns is
        /// handed back as it is.
        /// </summary>
        public virtual int TerSpellCheck(int stopAfterFirst, int msg)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSpellCheck", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerSpellCheck(stopAfterFirst, msg);
            return retVal;
        }
        
        /// <summary>
        /// Queries the control on every call. This class holds no modified flag of its own, so the
        /// answer always comes from the control's current state.
        /// </summary>
        public virtual bool TerIsModified()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerIsModified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerIsModified();
            return retVal;
        }
        
        /// <summary>
        /// Sends a numeric command id with a send flag. The wrapper accepts any int, so which ids
        /// are valid is up to the control.
        /// </summary>
        public virtual bool TerCommand2(int cmdId, int send)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCommand2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerCommand2(cmdId, send);
            return retVal;
        }
        
        /// <summary>
        /// The result comes from the control, not from C# operators. This method does no arithmetic
        /// of its own, and it still needs a created control even though it only takes two numbers.
        /// </summary>
        public virtual int TerOr(int val1, int val2)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerOr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerOr(val1, val2);
            return retVal;
        }
        
        /// <summary>
        /// Same shape as TerOr: both ints go to the control and its int result comes back. It
        /// therefore throws InvalidActiveXStateException when ocx is null, just like the document
        /// methods.
        /// </summary>
        public virtual int TerAnd(int val1, int val2)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerAnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerAnd(val1, val2);
            return retVal;
        }
        
        /// <summary>
        /// Three ref ints receive the results. As with every ref getter here, the caller must
        /// assign them first, even to 0, because C# rejects unassigned ref arguments.
        /// </summary>
        public virtual bool TerGetTablePos(ref int tableNo, ref int rowNo, ref int colNo)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetTablePos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerGetTablePos(ref tableNo, ref rowNo, ref colNo);
            return retVal;
        }
        
        /// <summary>
        /// Takes a tag type, an id and a name together with a search scope and repaint. All five
        /// reach the control in the order shown.
        /// </summary>
        public virtual bool TerPosTagEx(int tagType, int tagId, string tagName, int searchScope, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPosTagEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerPosTagEx(tagType, tagId, tagName, searchScope, repaint);
            return retVal;
        }
        
        /// <summary>
        /// Fills two ref strings and two ref ints for the given line and column, and returns a
        /// separate int. The tagType argument is input only.
        /// </summary>
        public virtual int TerGetTagEx(int lineNo, int colNo, int tagType, ref string tagName, ref string auxText, ref int auxInt, ref int flags)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetTagEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetTagEx(lineNo, colNo, tagType, ref tagName, ref auxText, ref auxInt, ref flags);
            return retVal;
        }
        
        /// <summary>
        /// setReset and flagValues are both plain ints. The wrapper forwards them without combining
        /// any bits itself and returns the control's int result.
        /// </summary>
        public virtual int TerSetFlags3(int setReset, int flagValues)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetFlags3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerSetFlags3(setReset, flagValues);
            return retVal;
        }
        
        /// <summary>
        /// One of the few members without the Ter prefix, but it uses the same null check and
        /// forwarding as the rest. typeface, twipsize and styles are filled through ref.
        /// </summary>
        public virtual bool GetFontInfo2(int fontId, ref string typeface, ref int twipsize, ref int styles)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFontInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetFontInfo2(fontId, ref typeface, ref twipsize, ref styles);
            return retVal;
        }
        
        /// <summary>
        /// areaWidth and areaHeight are ints forwarded with no range or sign checks.
        /// </summary>
        public virtual bool TerSetTextAreaSize(int areaWidth, int areaHeight)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetTextAreaSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetTextAreaSize(areaWidth, areaHeight);
            return retVal;
        }
        
        /// <summary>
        /// In this signature forScreen comes after the two ref outputs, unlike most methods, where
        /// inputs come first. Callers who pass arguments by position must keep that order.
        /// </summary>
        public virtual bool TerGetDeviceRes(ref int resX, ref int resY, int forScreen)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetDeviceRes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerGetDeviceRes(ref resX, ref resY, forScreen);
            return retVal;
        }
        
        /// <summary>
        /// Mixes inputs and outputs. fontId and charVal go in, width and height come back by
        /// reference, and forScreen is a trailing input as in TerGetDeviceRes.
        /// </summary>
        public virtual bool TerGetCharDim(int fontId, int charVal, ref int width, ref int height, int forScreen)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetCharDim", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerGetCharDim(fontId, charVal, ref width, ref height, forScreen);
            return retVal;
        }
        
        /// <summary>
        /// Six section values are forwarded in one call. The wrapper supplies no defaults, so the
        /// caller must give every value.
        /// </summary>
        public virtual bool TerSetSect2(int numCols, int colSpace, int startPage, int firstPageNo, int firstBin, int nextBin)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetSect2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetSect2(numCols, colSpace, startPage, firstPageNo, firstBin, nextBin);
            return retVal;
        }
        
        /// <summary>
        /// Reads an int tied to a font id from the control. TerCreateFont2 takes a fieldId among
        /// the values it forwards when creating a font.
        /// </summary>
        public virtual int TerGetFontFieldId(int fontId)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetFontFieldId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetFontFieldId(fontId);
            return retVal;
        }
        
        /// <summary>
        /// curCell, setReset and repaint are all ints, and TerSetHdrRow uses the same
        /// three-argument shape.
        /// </summary>
        public virtual bool TerSetRowKeep(int curCell, int setReset, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetRowKeep", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetRowKeep(curCell, setReset, repaint);
            return retVal;
        }
        
        /// <summary>
        /// A single method covers both directions. getSet goes to the control alongside docName by
        /// reference, so the same string variable can carry a name in or receive one back,
        /// depending on how the control treats getSet.
        /// </summary>
        public virtual bool TerDocName(int getSet, ref string docName)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerDocName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerDocName(getSet, ref docName);
            return retVal;
        }
        
        /// <summary>
        /// Same argument shape as TerSetRowKeep. Only the control function called differs.
        /// </summary>
        public virtual bool TerSetHdrRow(int curCell, int setReset, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetHdrRow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetHdrRow(curCell, setReset, repaint);
            return retVal;
        }
        
        /// <summary>
        /// Twelve arguments go in one call. textColor and bkColor are uint like the other colour
        /// parameters here, and charStyId and paraStyId appear in the same order as in
        /// TerSetFontStyleId.
        /// </summary>
        public virtual int TerCreateFont2(int reuseId, int shared, string typeface, int pointSize, int styles, uint textColor, uint bkColor, int fieldId, int auxId, int charStyId, int paraStyId, int expand)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCreateFont2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerCreateFont2(reuseId, shared, typeface, pointSize, styles, textColor, bkColor, fieldId, auxId, charStyId, paraStyId, expand);
            return retVal;
        }
        
        /// <summary>
        /// Takes a font number followed by character and paragraph style ids, the order
        /// TerCreateFont2 also uses.
        /// </summary>
        public virtual bool TerSetFontStyleId(int fontNo, int charStyId, int paraStyId)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetFontStyleId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetFontStyleId(fontNo, charStyId, paraStyId);
            return retVal;
        }
        
        /// <summary>
        /// Returns the int the control gives for lineNo. No bounds check is made on lineNo before
        /// the call.
        /// </summary>
        public virtual int TerPageFromLine(int lineNo)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPageFromLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerPageFromLine(lineNo);
            return retVal;
        }
        
        /// <summary>
        /// flags is forwarded as a single int, and the control's count is returned unchanged.
        /// </summary>
        public virtual int TerGetWordCount(int flags)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetWordCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetWordCount(flags);
            return retVal;
        }
        
        /// <summary>
        /// pgWidth and pgHeight pass through unchanged. The wrapper does not record them, so any
        /// later read must come from the control.
        /// </summary>
        public virtual bool TerOverridePageSize(int pgWidth, int pgHeight)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerOverridePageSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerOverridePageSize(pgWidth, pgHeight);
            return retVal;
        }
        
        /// <summary>
        /// Passes scrUnit in and receives twipsUnit back by reference, with the bool result
        /// returned separately. TerScrToTwipsX has the same shape for the X call.
        /// </summary>
        public virtual bool TerScrToTwipsY(int scrUnit, ref int twipsUnit)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerScrToTwipsY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerScrToTwipsY(scrUnit, ref twipsUnit);
            return retVal;
        }
        
        /// <summary>
        /// Mirror of TerScrToTwipsY with an identical signature. Only the control function called
        /// differs.
        /// </summary>
        public virtual bool TerScrToTwipsX(int scrUnit, ref int twipsUnit)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerScrToTwipsX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerScrToTwipsX(scrUnit, ref twipsUnit);
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's int for the font id. TerSetFontSpace takes the same fontId along
        /// with an adjust value.
        /// </summary>
        public virtual int TerGetFontSpace(int fontId)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetFontSpace", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetFontSpace(fontId);
            return retVal;
        }
        
        public virtual bool TerSetFontSpace(int fontId, int adjust, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetFontSpace", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetFontSpace(fontId, adjust, repaint);
            return retVal;
        }
        
        /// <summary>
        /// Has the same three-int shape as TerSetFontSpace, but its first argument is a dialog flag
        /// rather than a font id.
        /// </summary>
        public virtual bool TerSetCharSpace(int dialog, int adjust, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetCharSpace", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetCharSpace(dialog, adjust, repaint);
            return retVal;
        }
        
        /// <summary>
        /// caseType is a plain int, and the wrapper defines no constants for it.
        /// </summary>
        public virtual bool TerSetTextCase(int caseType, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetTextCase", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetTextCase(caseType, repaint);
            return retVal;
        }
        
        /// <summary>
        /// Takes only repaint, so the control decides which field is affected.
        /// </summary>
        public virtual bool TerDeleteField(int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerDeleteField", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerDeleteField(repaint);
            return retVal;
        }
        
        /// <summary>
        /// Passes fldName and fldData with repaint in the same order TerInsertField uses.
        /// </summary>
        public virtual bool TerChangeField(string fldName, string fldData, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerChangeField", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerChangeField(fldName, fldData, repaint);
            return retVal;
        }
        
        /// <summary>
        /// Five print values are forwarded as ints. The wrapper does not check that firstPage is at
        /// most lastPage or that copies is positive.
        /// </summary>
        public virtual bool TerPrint2(int dialog, int firstPage, int lastPage, int copies, int colate)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPrint2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerPrint2(dialog, firstPage, lastPage, copies, colate);
            return retVal;
        }
        
        /// <summary>
        /// exact is an int flag forwarded alongside the name. The wrapper does no string matching
        /// itself.
        /// </summary>
        public virtual bool TerLocateField(int loc, string fldName, int exact, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerLocateField", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerLocateField(loc, fldName, exact, repaint);
            return retVal;
        }
        
        /// <summary>
        /// fldText is filled by reference while the int result is returned separately, so one call
        /// gives the caller two outputs.
        /// </summary>
        public virtual int TerGetField(int lineNo, int colNo, int fldType, ref string fldText)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetField", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetField(lineNo, colNo, fldType, ref fldText);
            return retVal;
        }
        
        public virtual bool TerInsertField(string fldName, string fldData, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertField", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerInsertField(fldName, fldData, repaint);
            return retVal;
        }
        
        /// <summary>
        /// The file name is passed to the control as a string. The wrapper neither opens nor checks
        /// the file.
        /// </summary>
        public virtual int TerPictureFromEmf(string fileName, int align, int insert)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPictureFromEmf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerPictureFromEmf(fileName, align, insert);
            return retVal;
        }
        
        /// <summary>
        /// infoType selects which item is sent, and TerGetRtfDocInfo reads with the same infoType
        /// argument.
        /// </summary>
        public virtual bool TerSetRtfDocInfo(int infoType, string infoString)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetRtfDocInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetRtfDocInfo(infoType, infoString);
            return retVal;
        }
        
        /// <summary>
        /// Returns an int from the control and fills infoString by reference.
        /// </summary>
        public virtual int TerGetRtfDocInfo(int infoType, ref string infoString)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetRtfDocInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetRtfDocInfo(infoType, ref infoString);
            return retVal;
        }
        
        /// <summary>
        /// Four int arguments are forwarded in the order sect, hdrFtr, pos, repaint.
        /// </summary>
        public virtual bool TerPosHdrFtrEx(int sect, int hdrFtr, int pos, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPosHdrFtrEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerPosHdrFtrEx(sect, hdrFtr, pos, repaint);
            return retVal;
        }
        
        /// <summary>
        /// Takes a msg flag, as TerSpellCheck does. Both are ints forwarded unchanged.
        /// </summary>
        public virtual bool TerDeleteFirstHdrFtr(int hdrFtr, int msg)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerDeleteFirstHdrFtr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerDeleteFirstHdrFtr(hdrFtr, msg);
            return retVal;
        }
        
        /// <summary>
        /// Pairs with TerDeleteFirstHdrFtr, which takes the same hdrFtr value plus msg.
        /// </summary>
        public virtual bool TerCreateFirstHdrFtr(int hdrFtr)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCreateFirstHdrFtr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerCreateFirstHdrFtr(hdrFtr);
            return retVal;
        }
        
        /// <summary>
        /// Takes a bookmark number, fills name by reference and returns the control's int.
        /// </summary>
        public virtual int TerGetBookmark(int bkmNo, ref string name)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetBookmark(bkmNo, ref name);
            return retVal;
        }
        
        /// <summary>
        /// Bookmarks are addressed by name here and in TerDeleteBookmark, while TerGetBookmark
        /// works by number.
        /// </summary>
        public virtual bool TerPosBookmark(string name, int repaint)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPosBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerPosBookmark(name, repaint);
            return retVal;
        }
        
        public virtual bool TerDeleteBookmark(string name)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerDeleteBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerDeleteBookmark(name);
            return retVal;
        }
        
        /// <summary>
        /// Takes the line and column before the name, the reverse of TerPosBookmark's name-first
        /// order.
        /// </summary>
        public virtual int TerInsertBookmark(int line, int col, string name)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerInsertBookmark(line, col, name);
            return retVal;
        }
        
        /// <summary>
        /// Returns a short, not an int, so a caller assigning it to an int gets an implicit
        /// widening. text and pos are forwarded as given.
        /// </summary>
        public virtual short TerMbcsChar(string text, int pos)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerMbcsChar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.ocx.TerMbcsChar(text, pos);
            return retVal;
        }
        
        /// <summary>
        /// The int comes from the control, not from String.Length in the wrapper.
        /// </summary>
        public virtual int TerMbcsLen(string text)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerMbcsLen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerMbcsLen(text);
            return retVal;
        }
        
        /// <summary>
        /// lineFont is passed by reference even in this setter, so the control can write back to
        /// the caller's short variable. lineText and lineLead go in by value.
        /// </summary>
        public virtual bool TerSetLineEx(int lineNo, string lineText, string lineLead, ref short lineFont)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetLineEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetLineEx(lineNo, lineText, lineLead, ref lineFont);
            return retVal;
        }
        
        /// <summary>
        /// Reads the line into three ref outputs, two strings and a short, the same trio
        /// TerSetLineEx takes.
        /// </summary>
        public virtual int TerGetLineEx(int lineNo, ref string lineText, ref string lineLead, ref short lineFont)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetLineEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetLineEx(lineNo, ref lineText, ref lineLead, ref lineFont);
            return retVal;
        }
        
        /// <summary>
        /// text is both input and output through ref, while tail, lead and count go in by value.
        /// The int result is returned separately.
        /// </summary>
        public virtual int TerMakeMbcs(ref string text, string tail, string lead, int count)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerMakeMbcs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerMakeMbcs(ref text, tail, lead, count);
            return retVal;
        }
        
        /// <summary>
        /// The reverse arrangement of TerMakeMbcs: text goes in by value, and tail and lead come
        /// back by reference.
        /// </summary>
        public virtual int TerSplitMbcs(string text, ref string tail, ref string lead)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSplitMbcs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerSplitMbcs(text, ref tail, ref lead);
            return retVal;
        }
        
        /// <summary>
        /// Returns the int the control gives for sectId, with no check on sectId in the wrapper.
        /// </summary>
        public virtual int TerGetSeqSect(int sectId)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetSeqSect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TerGetSeqSect(sectId);
            return retVal;
        }
        
        /// <summary>
        /// Seven attributes go in one call. lineColor and fillColor are uint, while lineType,
        /// lineThickness, fillSolid and zOrder are ints.
        /// </summary>
        public virtual bool TerSetObjectAttribEx(int objectId, int lineType, int lineThickness, uint lineColor, int fillSolid, uint fillColor, int zOrder)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetObjectAttribEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.TerSetObjectAttribEx(objectId, lineType, lineThickness, lineColor, fillSolid, fillColor, zOrder);
            return retVal;
        }
    }
}
