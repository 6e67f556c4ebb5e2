#pragma warning disable 1591

namespace AxTx4oleLib {
    
    
    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTX4OLEEvents_ObjectSetDataEventHandler(object sender, _DTX4OLEEvents_ObjectSetDataEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTX4OLEEvents_ObjectSetZoomEventHandler(object sender, _DTX4OLEEvents_ObjectSetZoomEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTX4OLEEvents_ObjectSizedEventHandler(object sender, _DTX4OLEEvents_ObjectSizedEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTX4OLEEvents_SpellCheckTextEventHandler(object sender, _DTX4OLEEvents_SpellCheckTextEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTX4OLEEvents_TableCreatedEventHandler(object sender, _DTX4OLEEvents_TableCreatedEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTX4OLEEvents_TableDeletedEventHandler(object sender, _DTX4OLEEvents_TableDeletedEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTX4OLEEvents_TextFrameActivatedEventHandler(object sender, _DTX4OLEEvents_TextFrameActivatedEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTX4OLEEvents_TextFrameDeactivatedEventHandler(object sender, _DTX4OLEEvents_TextFrameDeactivatedEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTX4OLEEvents_ViewClickedEventHandler(object sender, _DTX4OLEEvents_ViewClickedEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTX4OLEEvents_ViewWordDblClickedEventHandler(object sender, _DTX4OLEEvents_ViewWordDblClickedEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTX4OLEEvents_XMLInvalidEventHandler(object sender, _DTX4OLEEvents_XMLInvalidEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTX4OLEEvents_XMLNotWellFormedEventHandler(object sender, _DTX4OLEEvents_XMLNotWellFormedEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTXBBAREvents_MouseDownEventHandler(object sender, _DTXBBAREvents_MouseDownEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTXBBAREvents_MouseMoveEventHandler(object sender, _DTXBBAREvents_MouseMoveEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTXBBAREvents_MouseUpEventHandler(object sender, _DTXBBAREvents_MouseUpEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTXRULEREvents_MouseDownEventHandler(object sender, _DTXRULEREvents_MouseDownEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTXRULEREvents_MouseMoveEventHandler(object sender, _DTXRULEREvents_MouseMoveEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTXRULEREvents_MouseUpEventHandler(object sender, _DTXRULEREvents_MouseUpEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTXSBAREvents_MouseDownEventHandler(object sender, _DTXSBAREvents_MouseDownEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTXSBAREvents_MouseMoveEventHandler(object sender, _DTXSBAREvents_MouseMoveEvent e);
    

    /// <summary>
    ///Support class for the  control.
    ///</summary>
    public
    delegate void _DTXSBAREvents_MouseUpEventHandler(object sender, _DTXSBAREvents_MouseUpEvent e);
}
#pragma warning restore 1591
