/*
 * Maps SpriteMask properties onto graph nodes. A _Get node produces its value only when its plug
 * is read: it fetches the mask from its target socket and returns one property, boxed. A setter
 * node, on Execute, fetches the mask, takes a float or int from its value socket (or keeps the one
 * it stores), assigns the property, and continues the flow through base.Execute. SpriteMask is a
 * component, which is a reference type, so the assignment changes the mask object itself; these
 * setters have no result plug, and later reads of the same mask see the new value. Each node
 * throws GlyphInvalidDataException when its target socket is inactive.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    ///////////// SpriteMask.alphaCutoff

    [GlyphSupportsPlug(typeof(SpriteMask))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNodeAttribute ("SpriteMask/AlphaCutoff", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AlphaCutoff_Get")]
    public class GlyphSpriteMaskAlphaCutoff_Get:GlyphNoOp
    {
        /// <summary>
        /// Overwritten at the start of every read, so the mask it held before never affects the
        /// value returned.
        /// </summary>
        public SpriteMask _refTarget;
        [GlyphDataSocketAttribute(typeof(SpriteMask),true, "SpriteMask", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(float), "alphaCutoff_GetData", true, "alphaCutoff", false, false)]
        public GlyphDataPlug alphaCutoffPlug;
        /// <summary>
        /// Each read queries the live component, so the value reflects any setter that changed the
        /// same mask earlier in the flow.
        /// </summary>
        public object alphaCutoff_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<SpriteMask>();
            // A float property returned boxed as object to match the plug signature.
            return _refTarget.alphaCutoff;
        }
        public override string GetTooltip ()
        {
            return "alphaCutoff\r\n\r\nThe minimum alpha value used by the mask to select the area of influence defined over the mask's sprite.\r\n\r\n";
        }
    }

    [GlyphSupportsPlug(typeof(SpriteMask), typeof(float))]
    [GlyphNodeAttribute ("SpriteMask/AlphaCutoff", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AlphaCutoff_Set")]
    public class GlyphSpriteMaskAlphaCutoff:GlyphOp
    {
        /// <summary>
        /// Holds a reference to the component, so writes through it reach the mask object itself
        /// rather than a copy.
        /// </summary>
        public SpriteMask _refTarget;
        [GlyphDataSocketAttribute(typeof(SpriteMask),true, "SpriteMask", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Fallback for the write. It changes only while alphaCutoffSocket is active, so an
        /// inactive socket makes the node reapply 0 by default, or the last value it received.
        /// </summary>
        public float local_alphaCutoff;
        [GlyphDataSocketAttribute(typeof(float),true, "alphaCutoff", "local_alphaCutoff", false, true, false)]
        public GlyphDataSocket alphaCutoffSocket;
        /// <summary>
        /// With no result plug, the change is seen by other nodes only if they read the same mask
        /// after this Execute has run.
        /// </summary>
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            // The guard runs before anything is assigned, so a missing target leaves the mask and
            // local_alphaCutoff untouched.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<SpriteMask>();
            if (alphaCutoffSocket.isItemActive){
                local_alphaCutoff = alphaCutoffSocket.GetData<float>();
            }
            // Example: a mask with alphaCutoff 0.2 and 0.5 on the socket ends with 0.5. On a fresh
            // node with the socket inactive, 0 is written instead.
            _refTarget.alphaCutoff = local_alphaCutoff;
            // The property is set first, so nodes run from the returned execution plugs see the
            // new cutoff.
            return base.Execute (addl);
        }
        public override string GetTooltip ()
        {
            return "alphaCutoff\r\n\r\nThe minimum alpha value used by the mask to select the area of influence defined over the mask's sprite.\r\n\r\n";
        }
    }

    ///////////// SpriteMask.backSortingLayerID

    [GlyphSupportsPlug(typeof(SpriteMask))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNodeAttribute ("SpriteMask/BackSortingLayerID", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BackSortingLayerID_Get")]
    public class GlyphSpriteMaskBackSortingLayerID_Get:GlyphNoOp
    {
        public SpriteMask _refTarget;
        [GlyphDataSocketAttribute(typeof(SpriteMask),true, "SpriteMask", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(int), "backSortingLayerID_GetData", true, "backSortingLayerID", false, false)]
        public GlyphDataPlug backSortingLayerIDPlug;
        /// <summary>
        /// Same lazy pattern as the float getters: the int is read from the mask only when the plug
        /// asks for it, then boxed.
        /// </summary>
        public object backSortingLayerID_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<SpriteMask>();
            // Reads the property at call time; nothing is cached between calls.
            return _refTarget.backSortingLayerID;
        }
        public override string GetTooltip ()
        {
            return "backSortingLayerID\r\n\r\nUnique ID of the sorting layer defining the end of the custom range.\r\n\r\n";
        }
    }

    [GlyphSupportsPlug(typeof(SpriteMask), typeof(int))]
    [GlyphNodeAttribute ("SpriteMask/BackSortingLayerID", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BackSortingLayerID_Set")]
    public class GlyphSpriteMaskBackSortingLayerID:GlyphOp
    {
        public SpriteMask _refTarget;
        [GlyphDataSocketAttribute(typeof(SpriteMask),true, "SpriteMask", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// An int that starts at 0. An inactive socket keeps its current value, so 0 or the last
        /// received ID is assigned.
        /// </summary>
        public int local_backSortingLayerID;
        [GlyphDataSocketAttribute(typeof(int),true, "backSortingLayerID", "local_backSortingLayerID", false, true, false)]
        public GlyphDataSocket backSortingLayerIDSocket;
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            // The mask reference is refreshed on every run, so pointing the target socket at
            // another mask redirects the write.
            _refTarget = _refTargetSocket.GetData<SpriteMask>();
            if (backSortingLayerIDSocket.isItemActive){
                local_backSortingLayerID = backSortingLayerIDSocket.GetData<int>();
            }
            // The ID is assigned exactly as received; nothing here checks it against existing
            // sorting layers.
            _refTarget.backSortingLayerID = local_backSortingLayerID;
            return base.Execute (addl);
        }
        public override string GetTooltip ()
        {
            return "backSortingLayerID\r\n\r\nUnique ID of the sorting layer defining the end of the custom range.\r\n\r\n";
        }
    }

    ///////////// SpriteMask.backSortingOrder

    [GlyphSupportsPlug(typeof(SpriteMask))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNodeAttribute ("SpriteMask/BackSortingOrder", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BackSortingOrder_Get")]
    public class GlyphSpriteMaskBackSortingOrder_Get:GlyphNoOp
    {
        public SpriteMask _refTarget;
        [GlyphDataSocketAttribute(typeof(SpriteMask),true, "SpriteMask", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(int), "backSortingOrder_GetData", true, "backSortingOrder", false, false)]
        public GlyphDataPlug backSortingOrderPlug;
        /// <summary>
        /// Pulls the mask from the target socket on each call and returns the order as an int boxed
        /// into object.
        /// </summary>
        public object backSortingOrder_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<SpriteMask>();
            return _refTarget.backSortingOrder;
        }
        public override string GetTooltip ()
        {
            return "backSortingOrder\r\n\r\nOrder within the back sorting layer defining the end of the custom range.\r\n\r\n";
        }
    }

    [GlyphSupportsPlug(typeof(SpriteMask), typeof(int))]
    [GlyphNodeAttribute ("SpriteMask/BackSortingOrder", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BackSortingOrder_Set")]
    public class GlyphSpriteMaskBackSortingOrder:GlyphOp
    {
        public SpriteMask _refTarget;
        [GlyphDataSocketAttribute(typeof(SpriteMask),true, "SpriteMask", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Same fallback rule as local_backSortingLayerID: only an active socket replaces this
        /// value before it is written.
        /// </summary>
        public int local_backSortingOrder;
        [GlyphDataSocketAttribute(typeof(int),true, "backSortingOrder", "local_backSortingOrder", false, true, false)]
        public GlyphDataSocket backSortingOrderSocket;
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<SpriteMask>();
            // Example: the socket sends 3 on one run and is inactive on the next, so both runs set
            // backSortingOrder to 3.
            if (backSortingOrderSocket.isItemActive){
                local_backSortingOrder = backSortingOrderSocket.GetData<int>();
            }
            // The assignment goes straight into the component; no copy is kept for a plug, unlike
            // the WheelFrictionCurve setters.
            _refTarget.backSortingOrder = local_backSortingOrder;
            return base.Execute (addl);
        }
        public override string GetTooltip ()
        {
            return "backSortingOrder\r\n\r\nOrder within the back sorting layer defining the end of the custom range.\r\n\r\n";
        }
    }

    ///////////// SpriteMask.frontSortingLayerID

    [GlyphSupportsPlug(typeof(SpriteMask))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNodeAttribute ("SpriteMask/FrontSortingLayerID", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="FrontSortingLayerID_Get")]
    public class GlyphSpriteMaskFrontSortingLayerID_Get:GlyphNoOp
    {
        public SpriteMask _refTarget;
        [GlyphDataSocketAttribute(typeof(SpriteMask),true, "SpriteMask", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(int), "frontSortingLayerID_GetData", true, "frontSortingLayerID", false, false)]
        public GlyphDataPlug frontSortingLayerIDPlug;
        /// <summary>
        /// The plug's attribute names this method by the string frontSortingLayerID_GetData, so
        /// both must be renamed together.
        /// </summary>
        public object frontSortingLayerID_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<SpriteMask>();
            // Reflects the component's current state, including any change made earlier in the
            // flow by the front-layer setter.
            return _refTarget.frontSortingLayerID;
        }
        public override string GetTooltip ()
        {
            return "frontSortingLayerID\r\n\r\nUnique ID of the sorting layer defining the start of the custom range.\r\n\r\n";
        }
    }

    [GlyphSupportsPlug(typeof(SpriteMask), typeof(int))]
    [GlyphNodeAttribute ("SpriteMask/FrontSortingLayerID", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="FrontSortingLayerID_Set")]
    public class GlyphSpriteMaskFrontSortingLayerID:GlyphOp
    {
        public SpriteMask _refTarget;
        [GlyphDataSocketAttribute(typeof(SpriteMask),true, "SpriteMask", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Starts at 0 and keeps the last active socket value, which is what gets written when the
        /// socket is inactive.
        /// </summary>
        public int local_frontSortingLayerID;
        [GlyphDataSocketAttribute(typeof(int),true, "frontSortingLayerID", "local_frontSortingLayerID", false, true, false)]
        public GlyphDataSocket frontSortingLayerIDSocket;
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            // A fresh fetch on each Execute means the node writes into whichever mask the target
            // socket currently supplies.
            _refTarget = _refTargetSocket.GetData<SpriteMask>();
            if (frontSortingLayerIDSocket.isItemActive){
                local_frontSortingLayerID = frontSortingLayerIDSocket.GetData<int>();
            }
            // Example: socket value 2 on an active socket sets frontSortingLayerID to 2 on the
            // fetched mask, before execution continues.
            _refTarget.frontSortingLayerID = local_frontSortingLayerID;
            return base.Execute (addl);
        }
        public override string GetTooltip ()
        {
            return "frontSortingLayerID\r\n\r\nUnique ID of the sorting layer defining the start of the custom range.\r\n\r\n";
        }
    }

    ///////////// SpriteMask.frontSortingOrder

    [GlyphSupportsPlug(typeof(SpriteMask))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNodeAttribute ("SpriteMask/FrontSortingOrder", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="FrontSortingOrder_Get")]
    public class GlyphSpriteMaskFrontSortingOrder_Get:GlyphNoOp
    {
        public SpriteMask _refTarget;
        [GlyphDataSocketAttribute(typeof(SpriteMask),true, "SpriteMask", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(int), "frontSortingOrder_GetData", true, "frontSortingOrder", false, false)]
        public GlyphDataPlug frontSortingOrderPlug;
        /// <summary>
        /// Like the other getters, it throws on an inactive target instead of returning 0.
        /// </summary>
        public object frontSortingOrder_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<SpriteMask>();
            return _refTarget.frontSortingOrder;
        }
        public override string GetTooltip ()
        {
            return "frontSortingOrder\r\n\r\nOrder within the front sorting layer defining the start of the custom range.\r\n\r\n";
        }
    }

    [GlyphSupportsPlug(typeof(SpriteMask), typeof(int))]
    [GlyphNodeAttribute ("SpriteMask/FrontSortingOrder", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="FrontSortingOrder_Set")]
    public class GlyphSpriteMaskFrontSortingOrder:GlyphOp
    {
        public SpriteMask _refTarget;
        [GlyphDataSocketAttribute(typeof(SpriteMask),true, "SpriteMask", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Same fallback rule as the other setters: the stored order is written even when the
        /// socket supplies nothing.
        /// </summary>
        public int local_frontSortingOrder;
        [GlyphDataSocketAttribute(typeof(int),true, "frontSortingOrder", "local_frontSortingOrder", false, true, false)]
        public GlyphDataSocket frontSortingOrderSocket;
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<SpriteMask>();
            // Example: with the socket sending -1, the field becomes -1 and frontSortingOrder on
            // the mask is set to -1.
            if (frontSortingOrderSocket.isItemActive){
                local_frontSortingOrder = frontSortingOrderSocket.GetData<int>();
            }
            _refTarget.frontSortingOrder = local_frontSortingOrder;
            // Passing addl through unchanged leaves the next step of the flow to the base class.
            return base.Execute (addl);
        }
        public override string GetTooltip ()
        {
            return "frontSortingOrder\r\n\r\nOrder within the front sorting layer defining the start of the custom range.\r\n\r\n";
        }
    }

    ///////////// SpriteMask.isCustomRangeActive

    [GlyphSupportsPlug(typeof(SpriteMask))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNodeAttribute ("SpriteMask/IsCustomRangeActive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="IsCustomRangeActive_Get")]
    public class GlyphSpriteMaskIsCustomRangeActive_Get:GlyphNoOp
    {
        public SpriteMask _refTarget;
        [GlyphDataSocketAttribute(typeof(SpriteMask),true, "SpriteMask", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(bool), "isCustomRangeActive_GetData", true, "isCustomRangeActive", false, false)]
        public GlyphDataPlug isCustomRangeActivePlug;
        /// <summary>
        /// Fetches the mask on every call and returns its flag boxed as object; this node has no
        /// Execute of its own.
        /// </summary>
        public object isCustomRangeActive_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException (_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<SpriteMask>();
            // A bool boxed into object, matching the plug typed bool in its attribute above.
            return _refTarget.isCustomRangeActive;
        }
        public override string GetTooltip ()
        {
            return "isCustomRangeActive\r\n\r\nMask sprites from front to back sorting values only.\r\n\r\n";
        }
    }
}
