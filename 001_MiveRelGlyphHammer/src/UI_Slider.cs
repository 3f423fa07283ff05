/*
 * Wraps members of UnityEngine.UI.Slider as graph nodes. Property getters derive from GlyphNoOp
 * and compute their value only when their data plug is pulled. Setters and method calls derive
 * from GlyphOp, act during Execute, then return base.Execute(addl) so the flow continues. Every
 * node resolves the target Slider afresh from a prioritised socket and throws
 * GlyphInvalidDataException when that socket is inactive. Setters copy an active input socket into
 * a local_ field and otherwise reuse whatever that field already holds, while the FindSelectableOn
 * nodes store their lookup in retValue for a separate plug getter to hand downstream.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Getter node for the slider direction. It has no Execute override of its own, so the value
    /// comes only from direction_GetData, which the plug attribute refers to by a string matching
    /// the method name.
    /// </summary>
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider))]
    [GlyphSupportsSocket (typeof (UnityEngine.UI.Slider.Direction))]
    [GlyphNode("UI/Slider/Direction", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "Direction_Get")]
    public class GlyphSliderDirection_Get : GlyphNoOp
    {
        /// <summary>
        /// Public, so it shows the last resolved Slider to anything that inspects the node, but the
        /// getter resolves the socket again on each pull and never reads this field first.
        /// </summary>
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.UI.Slider.Direction), "direction_GetData", true, "direction", false, false)]
        public GlyphDataPlug directionPlug;
        
        /// <summary>
        /// Returns the enum boxed as an object. Each pull re-reads the socket, so if a different
        /// Slider is connected between pulls, the next pull reads the new one.
        /// </summary>
        public object direction_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            return _refTarget.direction;
        }
    
        public override string GetTooltip ()
        {
            return "direction\r\n\r\nThe direction of the slider, from minimum to maximum value.\r\n\r\n";
        }
    }
    
    
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider), typeof (UnityEngine.UI.Slider.Direction))]
    [GlyphNode("UI/Slider/Direction", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "Direction_Set")]
    public class GlyphSliderDirection : GlyphOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Starts as the enum's default, its zero value, and is replaced only when directionSocket
        /// is active. An unconnected input therefore reapplies whatever direction an earlier
        /// execution stored.
        /// </summary>
        public UnityEngine.UI.Slider.Direction local_direction = default (UnityEngine.UI.Slider.Direction);
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider.Direction), true, "direction", "local_direction", false, true, false)]
        public GlyphDataSocket directionSocket;
        
        /// <summary>
        /// The target is checked and resolved before the input is read, so a missing Slider throws
        /// before local_direction is touched and the stored value survives unchanged.
        /// </summary>
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            
            if (directionSocket.isItemActive)
            { local_direction = directionSocket.GetData<UnityEngine.UI.Slider.Direction> (); }
            
            // Assigns even when the input socket was inactive, writing the retained local value
            // back onto the slider.
            _refTarget.direction = local_direction;
            return base.Execute (addl);
        }
     
        public override string GetTooltip ()
        {
            return "direction\r\n\r\nThe direction of the slider, from minimum to maximum value.\r\n\r\n";
        }
    }
    
    
    
    /// <summary>
    /// Getter node for the fill object. RectTransform is a reference type, so the plug hands out
    /// the slider's own fill object, and downstream nodes that modify it change that object in the
    /// scene.
    /// </summary>
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider))]
    [GlyphSupportsSocket (typeof (UnityEngine.RectTransform))]
    [GlyphNode("UI/Slider/FillRect", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "FillRect_Get")]
    public class GlyphSliderFillRect_Get : GlyphNoOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.RectTransform), "fillRect_GetData", true, "fillRect", false, false)]
        public GlyphDataPlug fillRectPlug;
        
        public object fillRect_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            return _refTarget.fillRect;
        }
    
        public override string GetTooltip ()
        {
            return "fillRect\r\n\r\nOptional RectTransform to use as fill for the slider.\r\n\r\n";
        }
    }
    
    
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider), typeof (UnityEngine.RectTransform))]
    [GlyphNode("UI/Slider/FillRect", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "FillRect_Set")]
    public class GlyphSliderFillRect : GlyphOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Unlike the value-type setters, the socket attribute below passes null where those pass
        /// the local_ field name. The field still starts as null, so an inactive socket on the
        /// first run assigns null to fillRect.
        /// </summary>
        public UnityEngine.RectTransform local_fillRect = default (UnityEngine.RectTransform);
        [GlyphDataSocket(typeof(UnityEngine.RectTransform), true, "fillRect", null, false, true, false)]
        public GlyphDataSocket fillRectSocket;
        
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            
            if (fillRectSocket.isItemActive)
            { local_fillRect = fillRectSocket.GetData<UnityEngine.RectTransform> (); }
            
            // Example: a first execution with fillRectSocket active stores RectTransform A and
            // assigns it. A second execution with the socket inactive assigns A again rather than
            // clearing the fill.
            _refTarget.fillRect = local_fillRect;
            return base.Execute (addl);
        }
     
        public override string GetTooltip ()
        {
            return "fillRect\r\n\r\nOptional RectTransform to use as fill for the slider.\r\n\r\n";
        }
    }
    
    
    /// <summary>
    /// Method-call node rather than a property node. It derives from GlyphOp so the navigation
    /// lookup runs during Execute, and its output plug serves the stored result afterwards instead
    /// of calling the Slider when pulled.
    /// </summary>
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider))]
    [GlyphSupportsSocket (typeof (UnityEngine.UI.Selectable))]
    [GlyphNode("UI/Slider/FindSelectableOnDown", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "FindSelectableOnDown ()")]
    public class GlyphSliderFindSelectableOnDown : GlyphOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Written only by Execute. It is null before the first execution, and afterwards holds the
        /// most recent lookup until the next run replaces it.
        /// </summary>
        public UnityEngine.UI.Selectable retValue;
        [GlyphDataPlug(typeof(UnityEngine.UI.Selectable), "ResultGetData", true, "Selectable", false, false)]
        public GlyphDataPlug result;
        
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            // The lookup happens once per execution, and downstream reads through ResultGetData do
            // not repeat it. A navigation change made after execution is therefore not reflected
            // until this node runs again.
            retValue = _refTarget.FindSelectableOnDown ();
            return base.Execute (addl);
        }
        
        /// <summary>
        /// Named by the plug attribute above. It never touches the socket and never throws, unlike
        /// the property getters in this file, which validate the target on every pull.
        /// </summary>
        public object ResultGetData ()
        {
            return retValue;
        }
        
        public override string GetTooltip ()
        {
            return "Selectable Slider.FindSelectableOnDown()\r\n\r\nSee member in base class.\r\n\r\n";
        }
    }
    /// <summary>
    /// Same layout as the Down node, differing only in the Selectable lookup it calls. The four
    /// direction nodes stay consistent only if their caching and validation are edited together.
    /// </summary>
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider))]
    [GlyphSupportsSocket (typeof (UnityEngine.UI.Selectable))]
    [GlyphNode("UI/Slider/FindSelectableOnLeft", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "FindSelectableOnLeft ()")]
    public class GlyphSliderFindSelectableOnLeft : GlyphOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Null until Execute has run once, so a consumer pulling the plug before the flow reaches
        /// this node receives null.
        /// </summary>
        public UnityEngine.UI.Selectable retValue;
        [GlyphDataPlug(typeof(UnityEngine.UI.Selectable), "ResultGetData", true, "Selectable", false, false)]
        public GlyphDataPlug result;
        
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            // Replaces the previous result unconditionally, including with null when the lookup
            // finds nothing.
            retValue = _refTarget.FindSelectableOnLeft ();
            return base.Execute (addl);
        }
        
        public object ResultGetData ()
        {
            return retValue;
        }
        
        public override string GetTooltip ()
        {
            return "Selectable Slider.FindSelectableOnLeft()\r\n\r\nSee member in base class.\r\n\r\n";
        }
    }
    /// <summary>
    /// Right-hand counterpart of the Left node; it returns its result the same way, through
    /// retValue and ResultGetData.
    /// </summary>
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider))]
    [GlyphSupportsSocket (typeof (UnityEngine.UI.Selectable))]
    [GlyphNode("UI/Slider/FindSelectableOnRight", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "FindSelectableOnRight ()")]
    public class GlyphSliderFindSelectableOnRight : GlyphOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.UI.Selectable retValue;
        [GlyphDataPlug(typeof(UnityEngine.UI.Selectable), "ResultGetData", true, "Selectable", false, false)]
        public GlyphDataPlug result;
        
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            // Stored before base.Execute is called, so nodes reached through the returned
            // continuation already see the fresh result.
            retValue = _refTarget.FindSelectableOnRight ();
            return base.Execute (addl);
        }
        
        public object ResultGetData ()
        {
            return retValue;
        }
        
        public override string GetTooltip ()
        {
            return "Selectable Slider.FindSelectableOnRight()\r\n\r\nSee member in base class.\r\n\r\n";
        }
    }
    /// <summary>
    /// Upward counterpart of the other three lookup nodes.
    /// </summary>
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider))]
    [GlyphSupportsSocket (typeof (UnityEngine.UI.Selectable))]
    [GlyphNode("UI/Slider/FindSelectableOnUp", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "FindSelectableOnUp ()")]
    public class GlyphSliderFindSelectableOnUp : GlyphOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.UI.Selectable retValue;
        [GlyphDataPlug(typeof(UnityEngine.UI.Selectable), "ResultGetData", true, "Selectable", false, false)]
        public GlyphDataPlug result;
        
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            // Each execution overwrites the cached result, so two executions with different
            // Sliders connected leave only the second Slider's neighbour.
            retValue = _refTarget.FindSelectableOnUp ();
            return base.Execute (addl);
        }
        
        public object ResultGetData ()
        {
            return retValue;
        }
        
        public override string GetTooltip ()
        {
            return "Selectable Slider.FindSelectableOnUp()\r\n\r\nSee member in base class.\r\n\r\n";
        }
    }
    /// <summary>
    /// Forwards the ICanvasElement callback with no input beyond the target. It has no data plug,
    /// so its only effects are the call itself and the continuation returned by base.Execute.
    /// </summary>
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider))]
    [GlyphNode("UI/Slider/GraphicUpdateComplete", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "GraphicUpdateComplete ()")]
    public class GlyphSliderGraphicUpdateComplete : GlyphOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            // Called on every execution, however often the flow reaches this node; nothing here
            // limits it to once per frame.
            _refTarget.GraphicUpdateComplete ();
            return base.Execute (addl);
        }
     
        public override string GetTooltip ()
        {
            return "Void Slider.GraphicUpdateComplete()\r\n\r\nSee ICanvasElement.GraphicUpdateComplete.\r\n\r\n";
        }
    }
    
    
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider))]
    [GlyphSupportsSocket (typeof (UnityEngine.RectTransform))]
    [GlyphNode("UI/Slider/HandleRect", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "HandleRect_Get")]
    public class GlyphSliderHandleRect_Get : GlyphNoOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.RectTransform), "handleRect_GetData", true, "handleRect", false, false)]
        public GlyphDataPlug handleRectPlug;
        
        public object handleRect_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            return _refTarget.handleRect;
        }
    
        public override string GetTooltip ()
        {
            return "handleRect\r\n\r\nOptional RectTransform to use as a handle for the slider.\r\n\r\n";
        }
    }
    
    
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider), typeof (UnityEngine.RectTransform))]
    [GlyphNode("UI/Slider/HandleRect", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "HandleRect_Set")]
    public class GlyphSliderHandleRect : GlyphOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.RectTransform local_handleRect = default (UnityEngine.RectTransform);
        [GlyphDataSocket(typeof(UnityEngine.RectTransform), true, "handleRect", null, false, true, false)]
        public GlyphDataSocket handleRectSocket;
        
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            
            if (handleRectSocket.isItemActive)
            { local_handleRect = handleRectSocket.GetData<UnityEngine.RectTransform> (); }
            
            _refTarget.handleRect = local_handleRect;
            return base.Execute (addl);
        }
     
        public override string GetTooltip ()
        {
            return "handleRect\r\n\r\nOptional RectTransform to use as a handle for the slider.\r\n\r\n";
        }
    }
    
    
    /// <summary>
    /// Same shape as the GraphicUpdateComplete node but forwards the layout callback; it likewise
    /// produces no data.
    /// </summary>
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider))]
    [GlyphNode("UI/Slider/LayoutComplete", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "LayoutComplete ()")]
    public class GlyphSliderLayoutComplete : GlyphOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            // The target check above guarantees a resolved Slider before this call, so an
            // unconnected target throws instead of reaching it.
            _refTarget.LayoutComplete ();
            return base.Execute (addl);
        }
     
        public override string GetTooltip ()
        {
            return "Void Slider.LayoutComplete()\r\n\r\nSee ICanvasElement.LayoutComplete.\r\n\r\n";
        }
    }
    
    /// <summary>
    /// Reads the maximum at pull time. If a MaxValue setter runs later in the same flow, a fresh
    /// pull returns the new maximum, while consumers that already pulled keep the old one.
    /// </summary>
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider))]
    [GlyphSupportsSocket (typeof (System.Single))]
    [GlyphNode("UI/Slider/MaxValue", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "MaxValue_Get")]
    public class GlyphSliderMaxValue_Get : GlyphNoOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(System.Single), "maxValue_GetData", true, "maxValue", false, false)]
        public GlyphDataPlug maxValuePlug;
        
        public object maxValue_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            return _refTarget.maxValue;
        }
    
        public override string GetTooltip ()
        {
            return "maxValue\r\n\r\nThe maximum allowed value of the slider.\r\n\r\n";
        }
    }
    
    
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider), typeof (System.Single))]
    [GlyphNode("UI/Slider/MaxValue", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "MaxValue_Set")]
    public class GlyphSliderMaxValue : GlyphOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Starts at 0, so running the node with the input unconnected on its first execution sets
        /// the slider's maximum to 0.
        /// </summary>
        public System.Single local_maxValue = default (System.Single);
        [GlyphDataSocket(typeof(System.Single), true, "maxValue", "local_maxValue", false, true, false)]
        public GlyphDataSocket maxValueSocket;
        
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            
            if (maxValueSocket.isItemActive)
            { local_maxValue = maxValueSocket.GetData<System.Single> (); }
            
            // Because the minimum and maximum are set by separate nodes, moving a slider from a
            // range of 0 to 5 to a range of 10 to 20 takes one execution of each, and the graph
            // decides their order.
            _refTarget.maxValue = local_maxValue;
            return base.Execute (addl);
        }
     
        public override string GetTooltip ()
        {
            return "maxValue\r\n\r\nThe maximum allowed value of the slider.\r\n\r\n";
        }
    }
    
    
    
    /// <summary>
    /// Minimum-value getter; it mirrors the MaxValue getter and validates the target the same way
    /// on each pull.
    /// </summary>
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider))]
    [GlyphSupportsSocket (typeof (System.Single))]
    [GlyphNode("UI/Slider/MinValue", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "MinValue_Get")]
    public class GlyphSliderMinValue_Get : GlyphNoOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(System.Single), "minValue_GetData", true, "minValue", false, false)]
        public GlyphDataPlug minValuePlug;
        
        public object minValue_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            return _refTarget.minValue;
        }
    
        public override string GetTooltip ()
        {
            return "minValue\r\n\r\nThe minimum allowed value of the slider.\r\n\r\n";
        }
    }
    
    
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider), typeof (System.Single))]
    [GlyphNode("UI/Slider/MinValue", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "MinValue_Set")]
    public class GlyphSliderMinValue : GlyphOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Starts at 0, which a first run with the socket unconnected writes as the slider's
        /// minimum.
        /// </summary>
        public System.Single local_minValue = default (System.Single);
        [GlyphDataSocket(typeof(System.Single), true, "minValue", "local_minValue", false, true, false)]
        public GlyphDataSocket minValueSocket;
        
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            
            if (minValueSocket.isItemActive)
            { local_minValue = minValueSocket.GetData<System.Single> (); }
            
            // Example: a connected input of 2.5 stores 2.5 here and assigns it. A following run
            // with the input disconnected assigns 2.5 again.
            _refTarget.minValue = local_minValue;
            return base.Execute (addl);
        }
     
        public override string GetTooltip ()
        {
            return "minValue\r\n\r\nThe minimum allowed value of the slider.\r\n\r\n";
        }
    }
    
    
    
    /// <summary>
    /// Reports the slider's value as a fraction of its range. Example: minValue 10, maxValue 20 and
    /// value 15 read as (15 − 10) / (20 − 10) = 0.5.
    /// </summary>
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider))]
    [GlyphSupportsSocket (typeof (System.Single))]
    [GlyphNode("UI/Slider/NormalizedValue", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "NormalizedValue_Get")]
    public class GlyphSliderNormalizedValue_Get : GlyphNoOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(System.Single), "normalizedValue_GetData", true, "normalizedValue", false, false)]
        public GlyphDataPlug normalizedValuePlug;
        
        public object normalizedValue_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            return _refTarget.normalizedValue;
        }
    
        public override string GetTooltip ()
        {
            return "normalizedValue\r\n\r\nThe current value of the slider normalized into a value between 0 and 1.\r\n\r\n";
        }
    }
    
    
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider), typeof (System.Single))]
    [GlyphNode("UI/Slider/NormalizedValue", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "NormalizedValue_Set")]
    public class GlyphSliderNormalizedValue : GlyphOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Starts at 0, so a first run with the input unconnected moves the slider to its minimum.
        /// </summary>
        public System.Single local_normalizedValue = default (System.Single);
        [GlyphDataSocket(typeof(System.Single), true, "normalizedValue", "local_normalizedValue", false, true, false)]
        public GlyphDataSocket normalizedValueSocket;
        
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            
            if (normalizedValueSocket.isItemActive)
            { local_normalizedValue = normalizedValueSocket.GetData<System.Single> (); }
            
            // The slider maps the fraction back into its range. Example: for a range of 10 to 20
            // that is not limited to whole numbers, an input of 0.25 sets the value to 10 + 0.25 ×
            // 10 = 12.5.
            _refTarget.normalizedValue = local_normalizedValue;
            return base.Execute (addl);
        }
     
        public override string GetTooltip ()
        {
            return "normalizedValue\r\n\r\nThe current value of the slider normalized into a value between 0 and 1.\r\n\r\n";
        }
    }
    
    
    /// <summary>
    /// Calls the slider's public drag handler with a PointerEventData supplied by the graph rather
    /// than by the event system.
    /// </summary>
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Slider), typeof (UnityEngine.EventSystems.PointerEventData))]
    [GlyphNode("UI/Slider/OnDrag", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "OnDrag (eventData)")]
    public class GlyphSliderOnDrag : GlyphOp
    {
        public UnityEngine.UI.Slider _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Slider), true, "Slider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Reference field that starts as null. With eventDataSocket inactive, the first execution
        /// passes null to OnDrag, and later executions pass the event stored by the last active
        /// read.
        /// </summary>
        public UnityEngine.EventSystems.PointerEventData local_eventData = default (UnityEngine.EventSystems.PointerEventData);
        [GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData), true, "eventData", null, false, true, false)]
        public GlyphDataSocket eventDataSocket;
        
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Slider> ();
            
            if (eventDataSocket.isItemActive)
            { local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.PointerEventData> (); }
            
            // Runs synchronously inside Execute, so any value change the drag causes has already
            // happened when base.Execute returns the next plugs.
            _refTarget.OnDrag (local_eventData);
            return base.Execute (addl);
        }
     
        public override string GetTooltip ()
        {
            return "Void Slider.OnDrag(PointerEventData eventData)\r\n\r\nHandling for when the slider is dragged.\r\n\r\neventData\r\n";
        }
    }
    
}
