/*
 * Exposes properties and methods of Unity's ScrollRect as graph nodes, one class per operation.
 * Read nodes derive from GlyphNoOp and answer through a data plug: the method the plug is bound to
 * resolves the target ScrollRect from its socket on every pull and returns the current value.
 * Write and call nodes derive from GlyphOp and work in Execute. They resolve the target, refresh
 * the value from its socket if that socket is active, apply the value or make the call, then
 * return whatever base.Execute gives back. Every node throws GlyphInvalidDataException when the
 * ScrollRect socket has no active item, and GetTooltip supplies the text shown for the node.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using MiveRel.GlyphHammer;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Setter node for horizontalScrollbarSpacing, filed under the UI/ScrollRect path, with
/// functionSignature tagging it as the _Set variant. Setters list both the ScrollRect type and the
/// value type under GlyphSupportsPlug.
/// </summary>
[GlyphNode("UI/ScrollRect/HorizontalScrollbarSpacing", functionSignature="HorizontalScrollbarSpacing_Set")]
[GlyphSupportsPlug(typeof(ScrollRect), typeof(float))]
public class GlyphScrollRectHorizontalScrollbarSpacing: GlyphOp
{
    /// <summary>
    /// Holds the ScrollRect resolved by the most recent Execute. It is overwritten on every run
    /// before use, so a changed connection takes effect on the next run.
    /// </summary>
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    /// <summary>
    /// Required input that names the ScrollRect to modify. Every node in this file marks its target
    /// socket with hasPriority.
    /// </summary>
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;

    /// <summary>
    /// Spacing written to the ScrollRect. This field is named in the socket attribute below, and
    /// when that socket is not active, whatever value the field already holds is applied.
    /// </summary>
    public float local_horizontalScrollbarSpacing;
    [GlyphDataSocket(typeof(float), true, "horizontalScrollbarSpacing", "local_horizontalScrollbarSpacing", false, true, false /* float */)]
    public GlyphDataSocket horizontalScrollbarSpacingSocket;

    /// <summary>
    /// The target is checked before the spacing socket is read, so a missing ScrollRect throws
    /// before anything is changed. Example: with no spacing link and
    /// local_horizontalScrollbarSpacing at 5, Execute sets the ScrollRect's spacing to 5.
    /// </summary>
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        // Only an active socket refreshes the stored spacing. Otherwise the value from an earlier
        // run, or the field's existing value, is reused.
        if(horizontalScrollbarSpacingSocket.isItemActive)
            local_horizontalScrollbarSpacing = horizontalScrollbarSpacingSocket.GetData<System.Single>();
        _refTarget.horizontalScrollbarSpacing = local_horizontalScrollbarSpacing;
        // Reached only after the property has been assigned. An exception above skips this call,
        // so no execution plugs are returned.
        return base.Execute(addl);
    }

    /// <summary>
    /// Tooltip text is the member name, a blank line, then a one-line description, with CRLF pairs
    /// as separators.
    /// </summary>
    public override string GetTooltip()
    {
        return
            "horizontalScrollbarSpacing\r\n\r\n" +
            "The space between the scrollbar and the viewport.\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Getter for horizontalScrollbarVisibility. It uses the same GlyphNode path as the setter further
/// down and differs only by functionSignature. A getter lists its result type under
/// GlyphSupportsSocket and the ScrollRect under GlyphSupportsPlug.
/// </summary>
[GlyphNode("UI/ScrollRect/HorizontalScrollbarVisibility", functionSignature="HorizontalScrollbarVisibility_Get")]
[GlyphSupportsSocket(typeof(UnityEngine.UI.ScrollRect.ScrollbarVisibility))]
[GlyphSupportsPlug(typeof(ScrollRect))]
public class GlyphScrollRectHorizontalScrollbarVisibility_Get: GlyphNoOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// The string argument matches the name of the method below. Keep the two in step when renaming
    /// either one.
    /// </summary>
    [GlyphDataPlug(typeof(UnityEngine.UI.ScrollRect.ScrollbarVisibility), "horizontalScrollbarVisibility_GetData", true, "horizontalScrollbarVisibility", false, false)]
    public GlyphDataPlug horizontalScrollbarVisibilityPlug;
    /// <summary>
    /// Pulled on demand rather than computed in Execute, so each read resolves the target again and
    /// returns the live visibility mode, boxed as object.
    /// </summary>
    public object horizontalScrollbarVisibility_GetData()
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        return _refTarget.horizontalScrollbarVisibility;
    }

    public override string GetTooltip()
    {
        return
            "horizontalScrollbarVisibility\r\n\r\n" +
            "The mode of visibility for the horizontal scrollbar.\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Setter counterpart of the visibility getter. It shares that getter's node path and is
/// distinguished by functionSignature.
/// </summary>
[GlyphNode("UI/ScrollRect/HorizontalScrollbarVisibility", functionSignature="HorizontalScrollbarVisibility_Set")]
[GlyphSupportsPlug(typeof(ScrollRect), typeof(UnityEngine.UI.ScrollRect.ScrollbarVisibility))]
public class GlyphScrollRectHorizontalScrollbarVisibility: GlyphOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;

    /// <summary>
    /// Fallback enum value. When the visibility socket is idle, this field is applied as it stands,
    /// which is the enum's default unless something has set it.
    /// </summary>
    public UnityEngine.UI.ScrollRect.ScrollbarVisibility local_horizontalScrollbarVisibility;
    [GlyphDataSocket(typeof(UnityEngine.UI.ScrollRect.ScrollbarVisibility), true, "horizontalScrollbarVisibility", "local_horizontalScrollbarVisibility", false, true, false /* UnityEngine.UI.ScrollRect.ScrollbarVisibility */ )]
    public GlyphDataSocket horizontalScrollbarVisibilitySocket;

    /// <summary>
    /// Same sequence as the other setters: check the target, optionally refresh the value, assign
    /// it, then continue the flow through base.Execute.
    /// </summary>
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        // The socket value is read as the ScrollbarVisibility enum type itself, so it can be
        // assigned to the ScrollRect without conversion.
        if(horizontalScrollbarVisibilitySocket.isItemActive)
            local_horizontalScrollbarVisibility = horizontalScrollbarVisibilitySocket.GetData<UnityEngine.UI.ScrollRect.ScrollbarVisibility>();
        _refTarget.horizontalScrollbarVisibility = local_horizontalScrollbarVisibility;
        return base.Execute(addl);
    }

    public override string GetTooltip()
    {
        return
            "horizontalScrollbarVisibility\r\n\r\n" +
            "The mode of visibility for the horizontal scrollbar.\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Getter for the Scrollbar linked to horizontal scrolling. It follows the same socket-and-plug
/// pattern as the other getters.
/// </summary>
[GlyphNode("UI/ScrollRect/HorizontalScrollbar", functionSignature="HorizontalScrollbar_Get")]
[GlyphSupportsSocket(typeof(UnityEngine.UI.Scrollbar))]
[GlyphSupportsPlug(typeof(ScrollRect))]
public class GlyphScrollRectHorizontalScrollbar_Get: GlyphNoOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(UnityEngine.UI.Scrollbar), "horizontalScrollbar_GetData", true, "horizontalScrollbar", false, false)]
    public GlyphDataPlug horizontalScrollbarPlug;
    /// <summary>
    /// Returns the Scrollbar reference currently set on the ScrollRect. The tooltip describes it as
    /// optional, so the reference returned may be unset.
    /// </summary>
    public object horizontalScrollbar_GetData()
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        return _refTarget.horizontalScrollbar;
    }

    public override string GetTooltip()
    {
        return
            "horizontalScrollbar\r\n\r\n" +
            "Optional Scrollbar object linked to the horizontal scrolling of the ScrollRect.\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Setter that links a Scrollbar to the ScrollRect's horizontal scrolling.
/// </summary>
[GlyphNode("UI/ScrollRect/HorizontalScrollbar", functionSignature="HorizontalScrollbar_Set")]
[GlyphSupportsPlug(typeof(ScrollRect), typeof(UnityEngine.UI.Scrollbar))]
public class GlyphScrollRectHorizontalScrollbar: GlyphOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;

    /// <summary>
    /// Scrollbar reference to assign. Unlike most value sockets in this file, its attribute passes
    /// null where the others name their local field.
    /// </summary>
    public UnityEngine.UI.Scrollbar local_horizontalScrollbar;
    [GlyphDataSocket(typeof(UnityEngine.UI.Scrollbar), true, "horizontalScrollbar", null, false, true, false /* UnityEngine.UI.Scrollbar */ )]
    public GlyphDataSocket horizontalScrollbarSocket;

    /// <summary>
    /// Assigns whatever local_horizontalScrollbar holds once the optional socket read is done. An
    /// idle socket therefore re-applies the reference kept from a previous run.
    /// </summary>
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        // When the scrollbar socket is inactive, this read is skipped and the earlier reference is
        // kept rather than cleared.
        if(horizontalScrollbarSocket.isItemActive)
            local_horizontalScrollbar = horizontalScrollbarSocket.GetData<UnityEngine.UI.Scrollbar>();
        _refTarget.horizontalScrollbar = local_horizontalScrollbar;
        return base.Execute(addl);
    }

    public override string GetTooltip()
    {
        return
            "horizontalScrollbar\r\n\r\n" +
            "Optional Scrollbar object linked to the horizontal scrolling of the ScrollRect.\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Getter for whether horizontal scrolling is enabled. The plug carries a bool.
/// </summary>
[GlyphNode("UI/ScrollRect/Horizontal", functionSignature="Horizontal_Get")]
[GlyphSupportsSocket(typeof(bool))]
[GlyphSupportsPlug(typeof(ScrollRect))]
public class GlyphScrollRectHorizontal_Get: GlyphNoOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(bool), "horizontal_GetData", true, "horizontal", false, false)]
    public GlyphDataPlug horizontalPlug;
    /// <summary>
    /// Reads the flag fresh on every pull and returns it boxed as object.
    /// </summary>
    public object horizontal_GetData()
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        return _refTarget.horizontal;
    }

    public override string GetTooltip()
    {
        return
            "horizontal\r\n\r\n" +
            "Should horizontal scrolling be enabled?\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Setter for the horizontal scrolling flag.
/// </summary>
[GlyphNode("UI/ScrollRect/Horizontal", functionSignature="Horizontal_Set")]
[GlyphSupportsPlug(typeof(ScrollRect), typeof(bool))]
public class GlyphScrollRectHorizontal: GlyphOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;

    /// <summary>
    /// Fallback flag used when horizontalSocket is inactive. If nothing else has set it, it keeps
    /// bool's default of false, so an unconnected node turns horizontal scrolling off.
    /// </summary>
    public bool local_horizontal;
    [GlyphDataSocket(typeof(bool), true, "horizontal", "local_horizontal", false, true, false /* bool */ )]
    public GlyphDataSocket horizontalSocket;

    /// <summary>
    /// Applies the flag in the usual setter order: target check, optional socket read, assignment,
    /// base.Execute.
    /// </summary>
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        if(horizontalSocket.isItemActive)
            local_horizontal = horizontalSocket.GetData<System.Boolean>();
        _refTarget.horizontal = local_horizontal;
        return base.Execute(addl);
    }

    public override string GetTooltip()
    {
        return
            "horizontal\r\n\r\n" +
            "Should horizontal scrolling be enabled?\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Getter for the ScrollRect's inertia flag, with the same socket layout as the horizontal getter.
/// </summary>
[GlyphNode("UI/ScrollRect/Inertia", functionSignature="Inertia_Get")]
[GlyphSupportsSocket(typeof(bool))]
[GlyphSupportsPlug(typeof(ScrollRect))]
public class GlyphScrollRectInertia_Get: GlyphNoOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(bool), "inertia_GetData", true, "inertia", false, false)]
    public GlyphDataPlug inertiaPlug;
    /// <summary>
    /// Returns the current inertia setting boxed as object, resolving the target again on each
    /// pull.
    /// </summary>
    public object inertia_GetData()
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        return _refTarget.inertia;
    }

    public override string GetTooltip()
    {
        return
            "inertia\r\n\r\n" +
            "Should movement inertia be enabled?\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Setter for the inertia flag.
/// </summary>
[GlyphNode("UI/ScrollRect/Inertia", functionSignature="Inertia_Set")]
[GlyphSupportsPlug(typeof(ScrollRect), typeof(bool))]
public class GlyphScrollRectInertia: GlyphOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;

    /// <summary>
    /// Fallback inertia value applied when inertiaSocket is not active. Like local_horizontal, it
    /// is false unless something has set it.
    /// </summary>
    public bool local_inertia;
    [GlyphDataSocket(typeof(bool), true, "inertia", "local_inertia", false, true, false /* bool */ )]
    public GlyphDataSocket inertiaSocket;

    /// <summary>
    /// Fails before touching inertia when no ScrollRect is connected. Otherwise it writes the
    /// socket value or the stored fallback.
    /// </summary>
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        if(inertiaSocket.isItemActive)
            local_inertia = inertiaSocket.GetData<System.Boolean>();
        _refTarget.inertia = local_inertia;
        return base.Execute(addl);
    }

    public override string GetTooltip()
    {
        return
            "inertia\r\n\r\n" +
            "Should movement inertia be enabled?\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Unlike the getters above, this node is a GlyphOp and computes its result in Execute. Its data
/// plug exposes a cached value rather than a live one.
/// </summary>
[GlyphNode("UI/ScrollRect/IsActive", functionSignature="IsActive ()")]
[GlyphSupportsSocket(typeof(bool))]
[GlyphSupportsPlug(typeof(ScrollRect))]
public class GlyphScrollRectIsActive: GlyphOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;

    /// <summary>
    /// Result of the most recent IsActive call. It stays false until Execute has run at least once.
    /// </summary>
    public System.Boolean retValue = default(System.Boolean);
    /// <summary>
    /// The data plug's method is ResultGetData, which reads only the cached field.
    /// </summary>
    [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
    public GlyphDataPlug result;

    /// <summary>
    /// Evaluates IsActive once per run and stores the answer before continuing the flow, so
    /// downstream nodes see the state as of this moment.
    /// </summary>
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        // Calls IsActive through the UIBehaviour base type and stores the result for ResultGetData
        // to hand out.
        retValue = ((UnityEngine.EventSystems.UIBehaviour)_refTarget).IsActive();
        return base.Execute(addl);
    }

    /// <summary>
    /// Does not query the ScrollRect. Reading the plug after the target's state changes still
    /// reports the value from the last Execute until the node runs again.
    /// </summary>
    public object ResultGetData()
    {
        return retValue;
    }

    /// <summary>
    /// The tooltip refers the reader to the base class because IsActive is reached through
    /// UIBehaviour.
    /// </summary>
    public override string GetTooltip()
    {
        return
            "Bool ScrollRect.IsActive()\r\n\r\n" +
            "See member in base class.\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Call node with no value input: it invokes LayoutComplete on the connected ScrollRect, then
/// passes control on.
/// </summary>
[GlyphNode("UI/ScrollRect/LayoutComplete", functionSignature="LayoutComplete ()")]
[GlyphSupportsPlug(typeof(ScrollRect))]
public class GlyphScrollRectLayoutComplete: GlyphOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;

    /// <summary>
    /// The only precondition is an active ScrollRect socket. Missing it throws, and LayoutComplete
    /// is not called.
    /// </summary>
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        // Invoked once per Execute. Running the node repeatedly repeats the call each time.
        _refTarget.LayoutComplete();
        return base.Execute(addl);
    }

    public override string GetTooltip()
    {
        return
            "Void ScrollRect.LayoutComplete()\r\n\r\n" +
            "See ICanvasElement.LayoutComplete.\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Getter for the layoutPriority the ScrollRect reports. The tooltip notes that the layout system
/// calls this member.
/// </summary>
[GlyphNode("UI/ScrollRect/LayoutPriority", functionSignature="LayoutPriority_Get")]
[GlyphSupportsSocket(typeof(int))]
[GlyphSupportsPlug(typeof(ScrollRect))]
public class GlyphScrollRectLayoutPriority_Get: GlyphNoOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(int), "layoutPriority_GetData", true, "layoutPriority", false, false)]
    public GlyphDataPlug layoutPriorityPlug;
    /// <summary>
    /// Returns the int priority boxed as object, read afresh on each pull.
    /// </summary>
    public object layoutPriority_GetData()
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        return _refTarget.layoutPriority;
    }

    public override string GetTooltip()
    {
        return
            "layoutPriority\r\n\r\n" +
            "Called by the layout system.\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Getter for the ScrollRect's minHeight layout value.
/// </summary>
[GlyphNode("UI/ScrollRect/MinHeight", functionSignature="MinHeight_Get")]
[GlyphSupportsSocket(typeof(float))]
[GlyphSupportsPlug(typeof(ScrollRect))]
public class GlyphScrollRectMinHeight_Get: GlyphNoOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(float), "minHeight_GetData", true, "minHeight", false, false)]
    public GlyphDataPlug minHeightPlug;
    /// <summary>
    /// Returns the float minimum height boxed as object. The target is resolved again on every
    /// read, so the value reflects the ScrollRect's current state.
    /// </summary>
    public object minHeight_GetData()
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        return _refTarget.minHeight;
    }

    public override string GetTooltip()
    {
        return
            "minHeight\r\n\r\n" +
            "Called by the layout system.\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Getter for the ScrollRect's minWidth layout value, mirroring the minHeight node.
/// </summary>
[GlyphNode("UI/ScrollRect/MinWidth", functionSignature="MinWidth_Get")]
[GlyphSupportsSocket(typeof(float))]
[GlyphSupportsPlug(typeof(ScrollRect))]
public class GlyphScrollRectMinWidth_Get: GlyphNoOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(float), "minWidth_GetData", true, "minWidth", false, false)]
    public GlyphDataPlug minWidthPlug;
    /// <summary>
    /// Returns the float minimum width boxed as object, or throws when the ScrollRect socket is
    /// inactive.
    /// </summary>
    public object minWidth_GetData()
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        return _refTarget.minWidth;
    }

    public override string GetTooltip()
    {
        return
            "minWidth\r\n\r\n" +
            "Called by the layout system.\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Getter for the ScrollRect's movementType, the behaviour used when content moves beyond its
/// bounds.
/// </summary>
[GlyphNode("UI/ScrollRect/MovementType", functionSignature="MovementType_Get")]
[GlyphSupportsSocket(typeof(UnityEngine.UI.ScrollRect.MovementType))]
[GlyphSupportsPlug(typeof(ScrollRect))]
public class GlyphScrollRectMovementType_Get: GlyphNoOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(UnityEngine.UI.ScrollRect.MovementType), "movementType_GetData", true, "movementType", false, false)]
    public GlyphDataPlug movementTypePlug;
    /// <summary>
    /// Returns the MovementType enum value boxed as object.
    /// </summary>
    public object movementType_GetData()
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        return _refTarget.movementType;
    }

    public override string GetTooltip()
    {
        return
            "movementType\r\n\r\n" +
            "The behavior to use when the content moves beyond the scroll rect.\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Setter for movementType, sharing its node path with the getter above.
/// </summary>
[GlyphNode("UI/ScrollRect/MovementType", functionSignature="MovementType_Set")]
[GlyphSupportsPlug(typeof(ScrollRect), typeof(UnityEngine.UI.ScrollRect.MovementType))]
public class GlyphScrollRectMovementType: GlyphOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;

    /// <summary>
    /// Fallback MovementType applied when movementTypeSocket is idle. It holds the enum's default
    /// unless something has assigned it.
    /// </summary>
    public UnityEngine.UI.ScrollRect.MovementType local_movementType;
    [GlyphDataSocket(typeof(UnityEngine.UI.ScrollRect.MovementType), true, "movementType", "local_movementType", false, true, false /* UnityEngine.UI.ScrollRect.MovementType */ )]
    public GlyphDataSocket movementTypeSocket;

    /// <summary>
    /// Standard setter order: the missing-target check comes first, so the movement type is never
    /// changed without a valid ScrollRect.
    /// </summary>
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        if(movementTypeSocket.isItemActive)
            local_movementType = movementTypeSocket.GetData<UnityEngine.UI.ScrollRect.MovementType>();
        _refTarget.movementType = local_movementType;
        return base.Execute(addl);
    }

    public override string GetTooltip()
    {
        return
            "movementType\r\n\r\n" +
            "The behavior to use when the content moves beyond the scroll rect.\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Getter for the scroll position as a normalized Vector2.
/// </summary>
[GlyphNode("UI/ScrollRect/NormalizedPosition", functionSignature="NormalizedPosition_Get")]
[GlyphSupportsSocket(typeof(UnityEngine.Vector2))]
[GlyphSupportsPlug(typeof(ScrollRect))]
public class GlyphScrollRectNormalizedPosition_Get: GlyphNoOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(UnityEngine.Vector2), "normalizedPosition_GetData", true, "normalizedPosition", false, false)]
    public GlyphDataPlug normalizedPositionPlug;
    /// <summary>
    /// Returns the Vector2 boxed as object, resolving the target again on every pull so it tracks
    /// scrolling as it happens.
    /// </summary>
    public object normalizedPosition_GetData()
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        return _refTarget.normalizedPosition;
    }

    public override string GetTooltip()
    {
        return
            "normalizedPosition\r\n\r\n" +
            "The scroll position as a Vector2 between (0,0) and (1,1) with (0,0) being the lower left corner.\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Setter for normalizedPosition, letting a graph jump the view to a relative position.
/// </summary>
[GlyphNode("UI/ScrollRect/NormalizedPosition", functionSignature="NormalizedPosition_Set")]
[GlyphSupportsPlug(typeof(ScrollRect), typeof(UnityEngine.Vector2))]
public class GlyphScrollRectNormalizedPosition: GlyphOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;

    /// <summary>
    /// Per the tooltip, (0,0) is the lower-left corner and (1,1) the upper right. Setting (0.5, 1),
    /// for example, centres the view horizontally at the top.
    /// </summary>
    public UnityEngine.Vector2 local_normalizedPosition;
    [GlyphDataSocket(typeof(UnityEngine.Vector2), true, "normalizedPosition", "local_normalizedPosition", false, true, false /* UnityEngine.Vector2 */ )]
    public GlyphDataSocket normalizedPositionSocket;

    /// <summary>
    /// Writes the position in one assignment, with the stored fallback used when the socket is
    /// idle.
    /// </summary>
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        // Both components come from the same socket. There is no way to set only x or only y
        // through this node.
        if(normalizedPositionSocket.isItemActive)
            local_normalizedPosition = normalizedPositionSocket.GetData<UnityEngine.Vector2>();
        _refTarget.normalizedPosition = local_normalizedPosition;
        return base.Execute(addl);
    }

    public override string GetTooltip()
    {
        return
            "normalizedPosition\r\n\r\n" +
            "The scroll position as a Vector2 between (0,0) and (1,1) with (0,0) being the lower left corner.\r\n\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Calls the ScrollRect's OnBeginDrag handler directly with event data supplied by the graph, then
/// continues the flow.
/// </summary>
[GlyphNode("UI/ScrollRect/OnBeginDrag", functionSignature="OnBeginDrag (eventData)")]
[GlyphSupportsPlug(typeof(ScrollRect), typeof(UnityEngine.EventSystems.PointerEventData))]
public class GlyphScrollRectOnBeginDrag: GlyphOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;

    /// <summary>
    /// Event data handed to OnBeginDrag. Its socket attribute names no local field, and when the
    /// socket is idle the reference kept from an earlier run, or an unassigned one, is passed
    /// unchanged.
    /// </summary>
    public UnityEngine.EventSystems.PointerEventData local_eventData;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData), true, "eventData", null, false, true, false /* UnityEngine.EventSystems.PointerEventData */ )]
    public GlyphDataSocket eventDataSocket;

    /// <summary>
    /// The target is resolved before the event data, so a missing ScrollRect fails first whatever
    /// the eventData socket holds.
    /// </summary>
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        if(eventDataSocket.isItemActive)
            local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
        // The PointerEventData is passed as-is, with no check here on whether it is set.
        _refTarget.OnBeginDrag(local_eventData);
        return base.Execute(addl);
    }

    public override string GetTooltip()
    {
        // The description text is reproduced exactly, followed by the parameter name eventData.
        return
            "Void ScrollRect.OnBeginDrag(PointerEventData eventData)\r\n\r\n" +
            "Handling for when the content is beging being dragged.\r\n\r\neventData\r\n";
    }
}
}


namespace MiveRel.GlyphHammer
{
/// <summary>
/// Calls the ScrollRect's OnDrag handler with graph-supplied event data, typically run after
/// OnBeginDrag for the same drag.
/// </summary>
[GlyphNode("UI/ScrollRect/OnDrag", functionSignature="OnDrag (eventData)")]
[GlyphSupportsPlug(typeof(ScrollRect), typeof(UnityEngine.EventSystems.PointerEventData))]
public class GlyphScrollRectOnDrag: GlyphOp
{
    public UnityEngine.UI.ScrollRect _refTarget = default(UnityEngine.UI.ScrollRect);
    [GlyphDataSocket(typeof(ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;

    /// <summary>
    /// Event data handed to OnDrag. As with OnBeginDrag, an idle socket leaves the previously
    /// stored reference in place.
    /// </summary>
    public UnityEngine.EventSystems.PointerEventData local_eventData;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData), true, "eventData", null, false, true, false /* UnityEngine.EventSystems.PointerEventData */ )]
    public GlyphDataSocket eventDataSocket;

    /// <summary>
    /// Same order as OnBeginDrag: target check, optional event-data refresh, handler call, then
    /// base.Execute.
    /// </summary>
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        if(!_refTargetSocket.isItemActive)
            throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
        if(eventDataSocket.isItemActive)
            local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
        // Passes the current local_eventData to OnDrag once per Execute.
        _refTarget.OnDrag(local_eventData);
        return base.Execute(addl);
    }

    public override string GetTooltip()
    {
        return
            "Void ScrollRect.OnDrag(PointerEventData eventData)\r\n\r\n" +
            "Handling for when the content is dragged.\r\n\r\neventData\r\n";
    }
}
}
