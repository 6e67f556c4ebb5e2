/*
 * Wraps an ActiveX text control for Windows Forms. Each event edits a per-event delegate field
 * while holding a lock on this instance. Each method first checks that the ocx interface reference
 * is set, then forwards its arguments to the same-named member of ocx and returns whatever that
 * returns. When ocx is null, every method throws AxHost.InvalidActiveXStateException with its own
 * name and ActiveXInvokeKind.MethodInvoke instead of calling through. Ref parameters stay ref all
 * the way to ocx, so anything ocx writes lands in the caller's variables. All members are virtual,
 * so a subclass can replace one forwarding without touching the rest.
 */
namespace AxTOCLib
{
 public partial class AxToc : System.Windows.Forms.AxHost
 {
  /// <summary>
  /// The accessors only add handlers to or remove them from onUpdateStatusbar. Nothing here raises
  /// the event, so subscribing changes the delegate list and nothing else.
  /// </summary>
  public event System.EventHandler UpdateStatusbar
  {
      // Synchronized makes the accessor lock this instance, and the remove accessor takes the same
      // lock. Without it, two threads running += at once could both read the old list and one
      // addition would be lost.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   add
   {
    // Adding the same handler twice puts it in the list twice. It then runs twice per raise and
    // needs two removes to go away.
    this.onUpdateStatusbar += value;
   }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   remove
   {
    // Removing a handler that was never added leaves the list unchanged. Removing the last handler
    // sets onUpdateStatusbar to null, so code that invokes the field has to check for null first.
    this.onUpdateStatusbar -= value;
   }
  }
  
  /// <summary>
  /// UpdateToolbar keeps its handlers in onUpdateToolbar under the same instance lock
  /// UpdateStatusbar uses. Subscriptions to different events therefore also wait on each other.
  /// </summary>
  public event System.EventHandler UpdateToolbar
  {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   add
   {
    this.onUpdateToolbar += value;
   }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   remove
   {
    this.onUpdateToolbar -= value;
   }
  }
  
  /// <summary>
  /// Modified is a plain EventHandler stored in onModified, so its handlers receive only a sender
  /// and an EventArgs.
  /// </summary>
  public event System.EventHandler Modified
  {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   add
   {
    this.onModified += value;
   }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   remove
   {
    this.onModified -= value;
   }
  }
  
  /// <summary>
  /// Html uses its own delegate type, _DTocEvents_HtmlEventHandler, so only handlers matching that
  /// signature can be added. Locking and storage in onHtml work as for the events above.
  /// </summary>
  public event _DTocEvents_HtmlEventHandler Html
  {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   add
   {
    this.onHtml += value;
   }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   remove
   {
    this.onHtml -= value;
   }
  }
  
  /// <summary>
  /// HyperText stores handlers of type _DTocEvents_HyperTextEventHandler in onHyperText. A handler
  /// written for one of the EventHandler events cannot be attached here.
  /// </summary>
  public event _DTocEvents_HyperTextEventHandler HyperText
  {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   add
   {
    this.onHyperText += value;
   }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   remove
   {
    this.onHyperText -= value;
   }
  }
  
  /// <summary>
  /// The public name is KeyUpEvent but the handlers live in onKeyUp, so a search for one name does
  /// not find the other. The same split applies to KeyPressEvent and KeyDownEvent below.
  /// </summary>
  public event _DTocEvents_KeyUpEventHandler KeyUpEvent
  {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   add
   {
    this.onKeyUp += value;
   }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   remove
   {
    this.onKeyUp -= value;
   }
  }
  
  /// <summary>
  /// KeyPressEvent takes _DTocEvents_KeyPressEventHandler delegates and keeps them in onKeyPress.
  /// </summary>
  public event _DTocEvents_KeyPressEventHandler KeyPressEvent
  {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   add
   {
    this.onKeyPress += value;
   }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   remove
   {
    this.onKeyPress -= value;
   }
  }
  
  /// <summary>
  /// KeyDownEvent keeps _DTocEvents_KeyDownEventHandler delegates in onKeyDown, with the same
  /// instance lock on add and remove.
  /// </summary>
  public event _DTocEvents_KeyDownEventHandler KeyDownEvent
  {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   add
   {
    this.onKeyDown += value;
   }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   remove
   {
    this.onKeyDown -= value;
   }
  }
  
  /// <summary>
  /// DblClick is a plain EventHandler event backed by onDblClick.
  /// </summary>
  public event System.EventHandler DblClick
  {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   add
   {
    this.onDblClick += value;
   }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   remove
   {
    this.onDblClick -= value;
   }
  }
  
  /// <summary>
  /// ClickEvent is backed by onClick. Here too the public name and the field name differ.
  /// </summary>
  public event System.EventHandler ClickEvent
  {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   add
   {
    this.onClick += value;
   }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
   remove
   {
    this.onClick -= value;
   }
  }
  
  /// <summary>
  /// AboutBox returns nothing, so the only visible outcomes are the call to ocx or the exception.
  /// </summary>
  public virtual void AboutBox()
  {
   // The null test comes before any use of ocx, so a missing instance shows up as
   // InvalidActiveXStateException rather than NullReferenceException. The same guard opens every
   // method below.
   if ((this.ocx == null))
   {
    // The string argument is the member name carried by the exception, so it has to be kept equal
    // to the method name on a rename. MethodInvoke marks the failure as a method call rather than
    // a property get or set.
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   this.ocx.AboutBox();
  }
  
  /// <summary>
  /// The int from ocx is returned unchanged. The wrapper does no range check on all, displayMsg or
  /// repaint, so any int value is passed on.
  /// </summary>
  public virtual int TerAcceptChanges(int all, int displayMsg, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerAcceptChanges", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerAcceptChanges(all, displayMsg, repaint);
  }
  
  /// <summary>
  /// The bool result comes straight from ocx. No state is kept here between calls, so calling it
  /// repeatedly depends only on what ocx keeps.
  /// </summary>
  public virtual bool TerFindNextChange(int next, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerFindNextChange", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerFindNextChange(next, repaint);
  }
  
  /// <summary>
  /// Seven arguments are passed in declared order. Swapping two of the int parameters still
  /// compiles, so the order here has to match the ocx signature exactly.
  /// </summary>
  public virtual bool TerEnableTracking(int enableTracking, string userName, int useDefaultClrStyle, int insStyle, int insColor, int delStyle, int delColor)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerEnableTracking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerEnableTracking(enableTracking, userName, useDefaultClrStyle, insStyle, insColor, delStyle, delColor);
  }
  
  /// <summary>
  /// Both strings go to ocx as given, null included, since the wrapper does no check on them.
  /// </summary>
  public virtual bool TerAddAutoCompWord(string aCWord, string aCPhrase)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerAddAutoCompWord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerAddAutoCompWord(aCWord, aCPhrase);
  }
  
  /// <summary>
  /// sect, setReset and repaint are forwarded by value, and the bool from ocx is the result.
  /// </summary>
  public virtual bool TerSetSectLineNbr(int sect, int setReset, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetSectLineNbr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetSectLineNbr(sect, setReset, repaint);
  }
  
  /// <summary>
  /// paraFID and dist pass through unchecked; a negative dist reaches ocx as it is.
  /// </summary>
  public virtual bool TerSetFrameTextDist(int paraFID, int dist)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetFrameTextDist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetFrameTextDist(paraFID, dist);
  }
  
  /// <summary>
  /// Thirteen arguments are passed by value, so ocx cannot change the caller's strings. The wrapper
  /// does not keep the returned int, so the caller must hold on to it if later calls need it.
  /// </summary>
  public virtual int TerPdcStart2(string licKey, string outFile, string author, string producer, string title, string subject, string keywords, string creDate, string modDate, int flags, int permFlags, string ownerPassword, string userPassword)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPdcStart2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerPdcStart2(licKey, outFile, author, producer, title, subject, keywords, creDate, modDate, flags, permFlags, ownerPassword, userPassword);
  }
  
  /// <summary>
  /// The key string is forwarded by value, and only the bool from ocx tells whether it was
  /// accepted.
  /// </summary>
  public virtual bool TerSetLicenseKey(string licKey)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetLicenseKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetLicenseKey(licKey);
  }
  
  /// <summary>
  /// pageBkColor is a uint, so values above int.MaxValue, such as 4278190080, pass without a cast
  /// or a sign change.
  /// </summary>
  public virtual bool TerSetPageBkColor(uint pageBkColor)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetPageBkColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetPageBkColor(pageBkColor);
  }
  
  /// <summary>
  /// TerPdcPrintPage returns bool, whereas TerPdfPrintPage further down returns int for the same
  /// two parameters.
  /// </summary>
  public virtual bool TerPdcPrintPage(int pdfId, int pageNo)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPdcPrintPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerPdcPrintPage(pdfId, pageNo);
  }
  
  /// <summary>
  /// TerPdcEnd takes only pdfId; TerPdfEnd below also takes hInstance.
  /// </summary>
  public virtual bool TerPdcEnd(int pdfId)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPdcEnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerPdcEnd(pdfId);
  }
  
  /// <summary>
  /// Unlike TerPdcStart2, all nine strings are passed by ref. Whatever ocx writes replaces the
  /// caller's strings, and callers must pass assignable variables, not literals or properties.
  /// </summary>
  public virtual int TerPdcStart(ref string licKey, ref string outFile, ref string author, ref string producer, ref string title, ref string subject, ref string keywords, ref string creationDate, ref string modDate, int flags)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPdcStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerPdcStart(ref licKey, ref outFile, ref author, ref producer, ref title, ref subject, ref keywords, ref creationDate, ref modDate, flags);
  }
  
  /// <summary>
  /// lineText and lineFont are single shorts passed by ref. The wrapper hands the same references
  /// to ocx, so ocx reads and writes the caller's variables directly.
  /// </summary>
  public virtual int TerGetLineU(int lineNo, ref short lineText, ref short lineFont)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetLineU", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetLineU(lineNo, ref lineText, ref lineFont);
  }
  
  /// <summary>
  /// newCharSet is forwarded as it is; the bool from ocx is the only outcome.
  /// </summary>
  public virtual bool TerSetStCharSet(int newCharSet)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetStCharSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetStCharSet(newCharSet);
  }
  
  /// <summary>
  /// Eleven arguments are passed by value, in an order different from TerPdfStart below, which puts
  /// outFile first and adds a ref pdfId.
  /// </summary>
  public virtual int TerPdfStartIE(string outFile, string licName, string licKey, int licNbr, string author, string producer, string title, string subject, string keywords, string date, string modDate)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPdfStartIE", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerPdfStartIE(outFile, licName, licKey, licNbr, author, producer, title, subject, keywords, date, modDate);
  }
  
  /// <summary>
  /// There are no arguments; the int result comes only from ocx.
  /// </summary>
  public virtual int TerPdfGetId()
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPdfGetId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerPdfGetId();
  }
  
  /// <summary>
  /// The bool result and paramValue both come from ocx. The wrapper never resets paramValue, so if
  /// ocx leaves it alone the caller sees its own input value again.
  /// </summary>
  public virtual bool TerGetCellParam(int paramType, int id, ref int paramValue)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetCellParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetCellParam(paramType, id, ref paramValue);
  }
  
  /// <summary>
  /// dblClick is forwarded by value as an int, not a bool, so values other than 0 and 1 also reach
  /// ocx.
  /// </summary>
  public virtual bool TerSetLinkDblClick(int dblClick)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetLinkDblClick", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetLinkDblClick(dblClick);
  }
  
  /// <summary>
  /// select, direction and repaint are forwarded in that order with no check.
  /// </summary>
  public virtual bool TerCellRotateText(int select, int direction, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCellRotateText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerCellRotateText(select, direction, repaint);
  }
  
  /// <summary>
  /// bookmark and three int flags go through by value; a null bookmark reaches ocx as null.
  /// </summary>
  public virtual bool TerInsertPageRef(string bookmark, int isHyperlink, int isAlphabetic, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertPageRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerInsertPageRef(bookmark, isHyperlink, isAlphabetic, repaint);
  }
  
  /// <summary>
  /// pictId, wash and repaint are forwarded and the bool is returned.
  /// </summary>
  public virtual bool TerSetWatermarkPict(int pictId, int wash, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetWatermarkPict", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetWatermarkPict(pictId, wash, repaint);
  }
  
  /// <summary>
  /// id and messageText are forwarded; the wrapper keeps no copy of the text.
  /// </summary>
  public virtual bool TerSetCustomMessage(int id, string messageText)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetCustomMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetCustomMessage(id, messageText);
  }
  
  /// <summary>
  /// borderColor is a uint like the other colour parameters, so the full 32-bit range passes
  /// through.
  /// </summary>
  public virtual bool TerSetParaBorderColor(uint borderColor, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetParaBorderColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetParaBorderColor(borderColor, repaint);
  }
  
  /// <summary>
  /// The argument order is id then paramType, the same as TerGetStyleParam but the reverse of
  /// TerGetFontParam's fontId, paramType only by coincidence of naming; check each ocx signature
  /// before swapping calls.
  /// </summary>
  public virtual int TerGetFrameParam(int id, int paramType)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetFrameParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetFrameParam(id, paramType);
  }
  
  /// <summary>
  /// id and paramType are forwarded and the int is returned unchanged.
  /// </summary>
  public virtual int TerGetStyleParam(int id, int paramType)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetStyleParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetStyleParam(id, paramType);
  }
  
  /// <summary>
  /// frameId and wrapStyle pass by value; there is no check that frameId exists.
  /// </summary>
  public virtual bool TerSetObjectWrapStyle(int frameId, int wrapStyle)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetObjectWrapStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetObjectWrapStyle(frameId, wrapStyle);
  }
  
  /// <summary>
  /// There are no arguments; the bool from ocx is the whole result.
  /// </summary>
  public virtual bool TerCancelEditStyle()
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCancelEditStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerCancelEditStyle();
  }
  
  /// <summary>
  /// intParam and textParam are both passed, and ocx decides which one infoType uses; the wrapper
  /// forwards both regardless.
  /// </summary>
  public virtual bool TerSetStyleParam(int id, int infoType, int intParam, string textParam, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetStyleParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetStyleParam(id, infoType, intParam, textParam, repaint);
  }
  
  /// <summary>
  /// The int result from ocx is returned as it is, with no interpretation of setReset or flagName
  /// here.
  /// </summary>
  public virtual int TerSetFlags6(int setReset, int flagName)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetFlags6", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetFlags6(setReset, flagName);
  }
  
  /// <summary>
  /// Seven ints go through in the order select, top, bottom, left, right, outline, repaint; top and
  /// bottom come before left and right.
  /// </summary>
  public virtual bool TerCellBorder2(int select, int topWidth, int botWidth, int leftWidth, int rightWidth, int outline, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCellBorder2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerCellBorder2(select, topWidth, botWidth, leftWidth, rightWidth, outline, repaint);
  }
  
  /// <summary>
  /// defTab is forwarded unchecked.
  /// </summary>
  public virtual bool TerSetDefTabType(int defTab)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetDefTabType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetDefTabType(defTab);
  }
  
  /// <summary>
  /// pictDir is passed as a string; the wrapper does not test whether the path exists.
  /// </summary>
  public virtual bool TerSetLinkPictDir(string pictDir)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetLinkPictDir", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetLinkPictDir(pictDir);
  }
  
  /// <summary>
  /// lineNo, isStyleItem and infoType are forwarded in that order, and the int from ocx is
  /// returned.
  /// </summary>
  public virtual int TerGetParaParam(int lineNo, int isStyleItem, int infoType)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetParaParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetParaParam(lineNo, isStyleItem, infoType);
  }
  
  /// <summary>
  /// The width comes from ocx for lineNo; an out-of-range lineNo is not caught here.
  /// </summary>
  public virtual int TerGetLineWidth(int lineNo)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetLineWidth(lineNo);
  }
  
  /// <summary>
  /// firstPageBin and nextPageBin are by ref, so both come back filled by ocx alongside the bool
  /// result.
  /// </summary>
  public virtual bool TerGetSectBins(int sect, ref int firstPageBin, ref int nextPageBin)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetSectBins", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetSectBins(sect, ref firstPageBin, ref nextPageBin);
  }
  
  /// <summary>
  /// There are no arguments; the int is whatever ocx reports.
  /// </summary>
  public virtual int TerGetTextHeight()
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetTextHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetTextHeight();
  }
  
  /// <summary>
  /// pictId, frameX and frameY go through by value.
  /// </summary>
  public virtual bool TerMovePictFrame(int pictId, int frameX, int frameY)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerMovePictFrame", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerMovePictFrame(pictId, frameX, frameY);
  }
  
  /// <summary>
  /// Seven values come back by ref, including the string listText, while isType and paramId go in
  /// by value. The int return and all the ref outputs reach the caller together.
  /// </summary>
  public virtual int TerGetBulletInfo3(int isType, int paramId, ref int isBullet, ref int nbrStart, ref int bltLevel, ref int bltSym, ref int listOr, ref int flags, ref string listText)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetBulletInfo3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetBulletInfo3(isType, paramId, ref isBullet, ref nbrStart, ref bltLevel, ref bltSym, ref listOr, ref flags, ref listText);
  }
  
  /// <summary>
  /// This takes the same arguments as TerSetListBullet plus listText, inserted just before repaint.
  /// </summary>
  public virtual bool TerSetListBullet2(int setList, int numType, int level, int start, string textBef, string textAft, string listText, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetListBullet2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetListBullet2(setList, numType, level, start, textBef, textAft, listText, repaint);
  }
  
  /// <summary>
  /// level, increment and repaint are forwarded in that order.
  /// </summary>
  public virtual bool TerSetListLevel(int level, int increment, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetListLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetListLevel(level, increment, repaint);
  }
  
  /// <summary>
  /// This is the shorter form of TerSetListBullet2, with no listText.
  /// </summary>
  public virtual bool TerSetListBullet(int setList, int numType, int level, int start, string textBef, string textAft, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetListBullet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetListBullet(setList, numType, level, start, textBef, textAft, repaint);
  }
  
  /// <summary>
  /// Three ints and two strings are forwarded; bmpFile is not opened or checked here.
  /// </summary>
  public virtual bool TerAddToolbarIcon(int lineNo, int tlbId, int cmdId, string bmpFile, string balloon)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerAddToolbarIcon", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerAddToolbarIcon(lineNo, tlbId, cmdId, bmpFile, balloon);
  }
  
  /// <summary>
  /// ulineColor is a uint between dialog and repaint.
  /// </summary>
  public virtual bool TerSetUlineColor(int dialog, uint ulineColor, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetUlineColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetUlineColor(dialog, ulineColor, repaint);
  }
  
  /// <summary>
  /// The int for sectId comes straight from ocx; it pairs with TerSetPageNumFmt below, which takes
  /// the same sectId and an fmt.
  /// </summary>
  public virtual int TerGetPageNumFmt(int sectId)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetPageNumFmt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetPageNumFmt(sectId);
  }
  
  /// <summary>
  /// sectId and fmt are forwarded, and the bool reports the outcome from ocx.
  /// </summary>
  public virtual bool TerSetPageNumFmt(int sectId, int fmt)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetPageNumFmt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetPageNumFmt(sectId, fmt);
  }
  
  /// <summary>
  /// select and repaint are forwarded by value.
  /// </summary>
  public virtual bool TerDeleteCellText(int select, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerDeleteCellText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerDeleteCellText(select, repaint);
  }
  
  /// <summary>
  /// An int is returned for sectId rather than a bool, so callers get whatever value ocx reports.
  /// </summary>
  public virtual int TerHdrFtrExists(int sectId)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerHdrFtrExists", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerHdrFtrExists(sectId);
  }
  
  /// <summary>
  /// line is forwarded and the int from ocx is returned.
  /// </summary>
  public virtual int TerGetHdrFtrPos(int line)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetHdrFtrPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetHdrFtrPos(line);
  }
  
  /// <summary>
  /// All three strings are by ref, so the printer details ocx writes replace the caller's strings,
  /// and the int result comes back as well.
  /// </summary>
  public virtual int TerGetPrinter(ref string prtName, ref string prtDevice, ref string prtPort)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetPrinter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetPrinter(ref prtName, ref prtDevice, ref prtPort);
  }
  
  /// <summary>
  /// wordArray is a single short by ref, and bufLen and hMem are plain ints. Nothing here checks
  /// that bufLen fits what the reference points at.
  /// </summary>
  public virtual int HandleToIntArray(ref short wordArray, int bufLen, int hMem)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HandleToIntArray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.HandleToIntArray(ref wordArray, bufLen, hMem);
  }
  
  /// <summary>
  /// size is by ref, so ocx can update it as well as return an int.
  /// </summary>
  public virtual int TerGetTextSelU(ref int size)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetTextSelU", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetTextSelU(ref size);
  }
  
  /// <summary>
  /// getRowCount is forwarded as an int, and the count comes from ocx.
  /// </summary>
  public virtual int TerGetRowCellCount(int getRowCount)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetRowCellCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetRowCellCount(getRowCount);
  }
  
  /// <summary>
  /// dialog, startCopy and bin go in by value; TerGetOverrideBin below reads startCopy and bin back
  /// by ref.
  /// </summary>
  public virtual bool TerSetOverrideBin(int dialog, int startCopy, int bin)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetOverrideBin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetOverrideBin(dialog, startCopy, bin);
  }
  
  /// <summary>
  /// startCopy and bin are by ref, so they hold what ocx wrote when the call returns.
  /// </summary>
  public virtual bool TerGetOverrideBin(ref int startCopy, ref int bin)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetOverrideBin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetOverrideBin(ref startCopy, ref bin);
  }
  
  /// <summary>
  /// text is by ref, so the string ocx produces replaces the caller's variable; length and hMem are
  /// plain ints.
  /// </summary>
  public virtual bool HandleToStr(ref string text, int length, int hMem)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HandleToStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.HandleToStr(ref text, length, hMem);
  }
  
  /// <summary>
  /// Seven ints are forwarded, with sectId last.
  /// </summary>
  public virtual bool TerSetSect3(int numCols, int colSpace, int startPage, int firstPageNo, int firstBin, int nextBin, int sectId)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetSect3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetSect3(numCols, colSpace, startPage, firstPageNo, firstBin, nextBin, sectId);
  }
  
  /// <summary>
  /// fontId and paramType are forwarded and the int is returned.
  /// </summary>
  public virtual int TerGetFontParam(int fontId, int paramType)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetFontParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetFontParam(fontId, paramType);
  }
  
  /// <summary>
  /// uText is a single short passed by ref and handed to ocx unchanged, followed by fontId, paraId
  /// and repaint.
  /// </summary>
  public virtual bool TerInsertTextU(ref short uText, int fontId, int paraId, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertTextU", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerInsertTextU(ref uText, fontId, paraId, repaint);
  }
  
  /// <summary>
  /// bkColor is a uint, so the full 32-bit range reaches ocx.
  /// </summary>
  public virtual bool TerSetCtlColor(uint bkColor, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetCtlColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetCtlColor(bkColor, repaint);
  }
  
  /// <summary>
  /// Thirteen arguments go through in order, with textColor and bkColor as uint. Several adjacent
  /// int parameters mean a misordered call still compiles.
  /// </summary>
  public virtual int TerCreateFont3(int reuseId, int shared, string typeface, int pointSize, int styles, uint textColor, uint bkColor, int fieldId, int auxId, int charStyId, int paraStyId, int expand, int charSet)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCreateFont3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerCreateFont3(reuseId, shared, typeface, pointSize, styles, textColor, bkColor, fieldId, auxId, charStyId, paraStyId, expand, charSet);
  }
  
  /// <summary>
  /// There are no arguments; the bool comes from ocx.
  /// </summary>
  public virtual bool TerIsTableSelected()
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerIsTableSelected", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerIsTableSelected();
  }
  
  /// <summary>
  /// backColor is a ref uint and margin a ref int; both are filled by ocx and returned with the
  /// bool.
  /// </summary>
  public virtual bool TerGetCellInfo2(int cellId, ref uint backColor, ref int margin)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetCellInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerGetCellInfo2(cellId, ref backColor, ref margin);
  }
  
  /// <summary>
  /// The int from ocx is returned; setReset and flagValues are not interpreted here.
  /// </summary>
  public virtual int TerSetFlags5(int setReset, int flagValues)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetFlags5", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetFlags5(setReset, flagValues);
  }
  
  /// <summary>
  /// The order is left, right, top, bottom, unlike TerSetPictCropping, which takes left, top,
  /// right, bottom.
  /// </summary>
  public virtual bool TerSetParamRect(int left, int right, int top, int bottom)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetParamRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetParamRect(left, right, top, bottom);
  }
  
  /// <summary>
  /// dllName is forwarded as a string with no check on the file.
  /// </summary>
  public virtual bool TerPdfSetDllName(string dllName)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPdfSetDllName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerPdfSetDllName(dllName);
  }
  
  /// <summary>
  /// This returns int, while TerPdcPrintPage returns bool for the same pdfId and pageNo.
  /// </summary>
  public virtual int TerPdfPrintPage(int pdfId, int pageNo)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPdfPrintPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerPdfPrintPage(pdfId, pageNo);
  }
  
  /// <summary>
  /// hInstance comes before pdfId, and both are plain ints.
  /// </summary>
  public virtual bool TerPdfEnd(int hInstance, int pdfId)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPdfEnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerPdfEnd(hInstance, pdfId);
  }
  
  /// <summary>
  /// pdfId is the only ref argument among eleven by-value ones, so ocx can write it back while also
  /// returning an int.
  /// </summary>
  public virtual int TerPdfStart(string outFile, ref int pdfId, string licName, string licKey, int licNbr, string author, string producer, string title, string subject, string keywords, string date, string modDate)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPdfStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerPdfStart(outFile, ref pdfId, licName, licKey, licNbr, author, producer, title, subject, keywords, date, modDate);
  }
  
  /// <summary>
  /// repaint is the only argument, forwarded as an int.
  /// </summary>
  public virtual bool TerSelectCellText(int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSelectCellText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSelectCellText(repaint);
  }
  
  /// <summary>
  /// maxUndo is forwarded without a range check, so zero or a negative value reaches ocx.
  /// </summary>
  public virtual bool TerSetMaxUndo(int maxUndo)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetMaxUndo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetMaxUndo(maxUndo);
  }
  
  /// <summary>
  /// The crop values follow pictId in the order left, top, right, bottom, then repaint; keep that
  /// order when calling, since TerSetParamRect uses a different one.
  /// </summary>
  public virtual bool TerSetPictCropping(int pictId, int cropLeft, int cropTop, int cropRight, int cropBot, int repaint)
  {
   if ((this.ocx == null))
   {
    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetPictCropping", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
   }
   return this.ocx.TerSetPictCropping(pictId, cropLeft, cropTop, cropRight, cropBot, repaint);
  }
 }
}
