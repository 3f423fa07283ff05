/*
 * Exposes Unity's ContactFilter2D and ContactPoint2D members as graph nodes, one class per method,
 * property getter or property setter. Nodes that change a filter derive from GlyphOp and do their
 * work in Execute. Execute pulls the filter from the target socket, pulls each argument only when
 * its socket is active, applies the call to the node's own copy and then returns base.Execute.
 * Their result plug then hands out the copy stored by that last run. Getter nodes derive from
 * GlyphNoOp and define no Execute; each plug method pulls the target when it is read and returns
 * one property. Because both Unity types are structs, a setter changes only the node's copy and
 * never the value held upstream.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Wraps ContactFilter2D.NoFilter, which returns a filter instead of changing the one it is
    /// called on. The result goes into retValue and is not written back into _refTarget, so the
    /// plug hands on the returned filter while _refTarget keeps the input as pulled.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactFilter2D)})]
    [GlyphSupportsSocket(new Type[]{typeof(UnityEngine.ContactFilter2D)})]
    [GlyphNode("Physics/ContactFilter2D/NoFilter",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="NoFilter ()")]
    public class GlyphContactFilter2DNoFilter : GlyphOp
    {
        // Copy of the filter last pulled from _refTargetSocket. As a struct value it is separate
        // from the sender's filter, and each successful run overwrites it.
        public UnityEngine.ContactFilter2D _refTarget;

        // Filter returned by NoFilter on the last successful Execute. It holds the default
        // ContactFilter2D until the first run and keeps its old value when a run throws.
        public UnityEngine.ContactFilter2D retValue;

        // Required input: Execute throws unless this socket is active.
        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D),true,"ContactFilter2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // The string matches the name of ResultGetData below, so the method and this argument must
        // be renamed together.
        [GlyphDataPlugAttribute(typeof(UnityEngine.ContactFilter2D),"ResultGetData",true,"ContactFilter2D",false,false)]
        public GlyphDataPlug result;

        // The target check comes first, so a missing input throws before any field changes and
        // before base.Execute is reached, which leaves retValue from the previous run.
        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // GetData returns a copy of the struct, so nothing done to _refTarget afterwards
            // reaches the node that supplied it.
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactFilter2D>();
            // The call is made on the local copy, and only its return value is kept; _refTarget
            // itself is left as pulled.
            retValue = _refTarget.NoFilter();
            // Control passes on only after retValue is set, so the result plug already holds the
            // new filter when the base class returns its execution plugs.
            return base.Execute(addl);
        }

        // Reads only the cached field and never pulls the socket. A read before any Execute
        // therefore yields the default filter, boxed as object.
        public object ResultGetData()
        {
            return retValue;
        }

        // Fixed text: the call signature, a description, then what the call returns, separated by
        // CRLF blank lines.
        public override string GetTooltip()
        {
            return "ContactFilter2D ContactFilter2D.NoFilter()\r\n\r\nSets the contact filter to not filter any ContactPoint2D.\r\n\r\nA copy of the contact filter set to not filter any ContactPoint2D.\r\n";
        }
    }

    /// <summary>
    /// Node that wraps ContactFilter2D.SetDepth, which also turns useDepth on. Its result plug
    /// hands on the changed filter.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactFilter2D),typeof(float),typeof(float)})]
    [GlyphNode("Physics/ContactFilter2D/SetDepth",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="SetDepth (minDepth, maxDepth)")]
    public class GlyphContactFilter2DSetDepth : GlyphOp
    {
        // Holds the filter as pulled, and SetDepth then changes it in place. ResultGetData returns
        // this same field, so it serves as both the input copy and the output.
        public UnityEngine.ContactFilter2D _refTarget;

        // Fallback minimum named in minDepthSocket's attribute. It starts at 0 and is never reset,
        // so after a socket value has been read once, that value stays in use even if the socket
        // later goes inactive.
        public float local_minDepth=0;

        // Fallback maximum, kept the same way as local_minDepth: 0 at first, then the last value
        // read from maxDepthSocket.
        public float local_maxDepth=0;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D),true,"ContactFilter2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Boxes the filter held after the last Execute; before any run this is the default
        // ContactFilter2D.
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.ContactFilter2D), "ResultGetData", true, "ContactFilter2D")]
        public GlyphDataPlug result;

        [GlyphDataSocketAttribute(typeof(float),true,"minDepth","local_minDepth",false,true,false)]
        public GlyphDataSocket minDepthSocket;

        [GlyphDataSocketAttribute(typeof(float),true,"maxDepth","local_maxDepth",false,true,false)]
        public GlyphDataSocket maxDepthSocket;

        // Order matters here: the target is pulled first, then each bound, and the filter is
        // changed only after both are known.
        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactFilter2D>();
            // Each bound is read on its own, so the two can come from different sources. For
            // example, if minDepth is active and gives 2 while maxDepth is inactive with its field
            // at 0, the call below becomes SetDepth(2, 0).
            if (minDepthSocket.isItemActive)
            {local_minDepth = minDepthSocket.GetData<float>();}
            if (maxDepthSocket.isItemActive)
            {local_maxDepth = maxDepthSocket.GetData<float>();}
            // _refTarget is a struct field, so SetDepth changes the stored copy itself, and that
            // changed copy is what the result plug reads.
            _refTarget.SetDepth(local_minDepth,local_maxDepth);
            // Runs after the filter has changed, so the result plug already holds the new depth
            // range when control passes on.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            // Fixed help text: the signature, a description and one line per parameter.
            return "Void ContactFilter2D.SetDepth(Float minDepth, Float maxDepth)\r\n\r\nSets the minDepth and maxDepth filter properties and turns on depth filtering by setting useDepth to true.\r\n\r\nminDepthThe value used to set minDepth.\r\nmaxDepthThe value used to set maxDepth.\r\n";
        }
    }

    /// <summary>
    /// Wraps ContactFilter2D.SetLayerMask, which also turns useLayerMask on. The filter it changes
    /// is the node's own copy, which is handed on through the result plug.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactFilter2D),typeof(UnityEngine.LayerMask)})]
    [GlyphNode("Physics/ContactFilter2D/SetLayerMask",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="SetLayerMask (layerMask)")]
    public class GlyphContactFilter2DSetLayerMask : GlyphOp
    {
        public UnityEngine.ContactFilter2D _refTarget;

        // Unlike the float fallbacks in this file, this field has no initializer, and the
        // layerMask socket's attribute names no local field. It holds the default LayerMask until
        // the socket first supplies one, then keeps the last mask read.
        public UnityEngine.LayerMask local_layerMask;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D),true,"ContactFilter2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.ContactFilter2D), "ResultGetData", true, "ContactFilter2D")]
        public GlyphDataPlug result;

        // Optional input. When it is inactive, the stored mask is applied instead of throwing.
        [GlyphDataSocketAttribute(typeof(UnityEngine.LayerMask),true,"layerMask",null,false,true,false)]
        public GlyphDataSocket layerMaskSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactFilter2D>();
            // With the socket inactive, the mask from an earlier run, or the default, is applied,
            // and useLayerMask is turned on either way.
            if (layerMaskSocket.isItemActive)
            {local_layerMask = layerMaskSocket.GetData<UnityEngine.LayerMask>();}
            // Changes _refTarget in place. The mask and the useLayerMask flag are both set in the
            // copy that ResultGetData returns.
            _refTarget.SetLayerMask(local_layerMask);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void ContactFilter2D.SetLayerMask(LayerMask layerMask)\r\n\r\nSets the layerMask filter property using the layerMask parameter provided and also enables layer mask filtering by setting useLayerMask to true.\r\n\r\nlayerMaskThe value used to set the layerMask.\r\n";
        }
    }

    /// <summary>
    /// Wraps SetNormalAngle, which sets both angle bounds and turns useNormalAngle on. Its steps
    /// mirror the depth node: target first, then each bound from its socket or its stored fallback.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactFilter2D),typeof(float),typeof(float)})]
    [GlyphNode("Physics/ContactFilter2D/SetNormalAngle",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="SetNormalAngle (minNormalAngle, maxNormalAngle)")]
    public class GlyphContactFilter2DSetNormalAngle : GlyphOp
    {
        public UnityEngine.ContactFilter2D _refTarget;

        // Fallback minimum angle: 0 at first, then the last value read from minNormalAngleSocket.
        public float local_minNormalAngle=0;

        // Fallback maximum angle, kept the same way as the minimum.
        public float local_maxNormalAngle=0;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D),true,"ContactFilter2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.ContactFilter2D), "ResultGetData", true, "ContactFilter2D")]
        public GlyphDataPlug result;

        [GlyphDataSocketAttribute(typeof(float),true,"minNormalAngle","local_minNormalAngle",false,true,false)]
        public GlyphDataSocket minNormalAngleSocket;

        [GlyphDataSocketAttribute(typeof(float),true,"maxNormalAngle","local_maxNormalAngle",false,true,false)]
        public GlyphDataSocket maxNormalAngleSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactFilter2D>();
            // For example, if minNormalAngle is inactive on the first run and maxNormalAngle gives
            // 90, the call becomes SetNormalAngle(0, 90).
            if (minNormalAngleSocket.isItemActive)
            {local_minNormalAngle = minNormalAngleSocket.GetData<float>();}
            if (maxNormalAngleSocket.isItemActive)
            {local_maxNormalAngle = maxNormalAngleSocket.GetData<float>();}
            // The bounds are passed exactly as collected; the changed filter stays in _refTarget
            // for the result plug.
            _refTarget.SetNormalAngle(local_minNormalAngle,local_maxNormalAngle);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void ContactFilter2D.SetNormalAngle(Float minNormalAngle, Float maxNormalAngle)\r\n\r\nSets the minNormalAngle and maxNormalAngle filter properties and turns on normal angle filtering by setting useNormalAngle to true.\r\n\r\nminNormalAngleThe value used to set the minNormalAngle.\r\nmaxNormalAngleThe value used to set the maxNormalAngle.\r\n";
        }
    }

    /// <summary>
    /// Reads useDepth from a filter on demand. The class has no Execute, so the value is computed
    /// when the plug is read, not when flow reaches the node.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactFilter2D)})]
    [GlyphSupportsSocket(new Type[]{typeof(bool)})]
    [GlyphNode("Physics/ContactFilter2D/UseDepth",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseDepth_Get")]
    public class GlyphContactFilter2DUseDepth_Get : GlyphNoOp
    {
        public UnityEngine.ContactFilter2D _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D),true,"ContactFilter2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(bool),"useDepth_GetData",true,"useDepth",false,false)]
        public GlyphDataPlug useDepthPlug;

        // Runs on every read of useDepthPlug. It checks the target, pulls a fresh copy and returns
        // the flag boxed as object, so two reads can differ if the input changed between them.
        public object useDepth_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // _refTarget is overwritten on each read and serves only as scratch space for this
            // method.
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactFilter2D>();
            return _refTarget.useDepth;
        }

        public override string GetTooltip()
        {
            return "useDepth\r\n\r\nSets the contact filter to filter the results by depth using minDepth and maxDepth.\r\n\r\n";
        }
    }

    /// <summary>
    /// Setter counterpart of the node above. Both share the menu path
    /// Physics/ContactFilter2D/UseDepth and differ only in functionSignature.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactFilter2D),typeof(bool)})]
    [GlyphNode("Physics/ContactFilter2D/UseDepth",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseDepth_Set")]
    public class GlyphContactFilter2DUseDepth : GlyphOp
    {
        public UnityEngine.ContactFilter2D _refTarget;

        // Fallback flag: false until the socket first supplies a value, then the last value read.
        public bool local_useDepth=false;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D),true,"ContactFilter2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.ContactFilter2D), "ResultGetData", true, "ContactFilter2D")]
        public GlyphDataPlug result;

        [GlyphDataSocketAttribute(typeof(bool),true,"useDepth","local_useDepth",false,true,false)]
        public GlyphDataSocket useDepthSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactFilter2D>();
            // With the socket inactive, useDepth is still written from the stored flag. This node
            // can therefore turn depth filtering off even when nothing is plugged in.
            if (useDepthSocket.isItemActive)
            {local_useDepth = useDepthSocket.GetData<bool>();}
            // Only the flag on the stored copy changes; minDepth and maxDepth keep whatever the
            // incoming filter held.
            _refTarget.useDepth = local_useDepth;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            // Same text as the getter node's tooltip, so both nodes show identical help.
            return "useDepth\r\n\r\nSets the contact filter to filter the results by depth using minDepth and maxDepth.\r\n\r\n";
        }
    }

    /// <summary>
    /// On-demand reader of useLayerMask, built like the useDepth getter: no Execute, and the work
    /// happens when the plug is pulled.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactFilter2D)})]
    [GlyphSupportsSocket(new Type[]{typeof(bool)})]
    [GlyphNode("Physics/ContactFilter2D/UseLayerMask",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseLayerMask_Get")]
    public class GlyphContactFilter2DUseLayerMask_Get : GlyphNoOp
    {
        public UnityEngine.ContactFilter2D _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D),true,"ContactFilter2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(bool),"useLayerMask_GetData",true,"useLayerMask",false,false)]
        public GlyphDataPlug useLayerMaskPlug;

        // Throws on every read while the target socket is inactive. Otherwise it returns the flag
        // from a freshly pulled copy.
        public object useLayerMask_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactFilter2D>();
            return _refTarget.useLayerMask;
        }

        public override string GetTooltip()
        {
            return "useLayerMask\r\n\r\nSets the contact filter to filter results by layer mask.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writes useLayerMask without touching the mask itself, unlike SetLayerMask, which sets both.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactFilter2D),typeof(bool)})]
    [GlyphNode("Physics/ContactFilter2D/UseLayerMask",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseLayerMask_Set")]
    public class GlyphContactFilter2DUseLayerMask : GlyphOp
    {
        public UnityEngine.ContactFilter2D _refTarget;

        // Fallback flag: false at first, then the last value read from useLayerMaskSocket.
        public bool local_useLayerMask=false;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D),true,"ContactFilter2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.ContactFilter2D), "ResultGetData", true, "ContactFilter2D")]
        public GlyphDataPlug result;

        [GlyphDataSocketAttribute(typeof(bool),true,"useLayerMask","local_useLayerMask",false,true,false)]
        public GlyphDataSocket useLayerMaskSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactFilter2D>();
            // An inactive socket does not skip the write below; the stored flag is used instead.
            if (useLayerMaskSocket.isItemActive)
            {local_useLayerMask = useLayerMaskSocket.GetData<bool>();}
            // Changes the node's copy only; the result plug hands this copy on after Execute.
            _refTarget.useLayerMask = local_useLayerMask;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "useLayerMask\r\n\r\nSets the contact filter to filter results by layer mask.\r\n\r\n";
        }
    }

    /// <summary>
    /// On-demand reader of useNormalAngle; each pull of the plug re-reads the target socket.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactFilter2D)})]
    [GlyphSupportsSocket(new Type[]{typeof(bool)})]
    [GlyphNode("Physics/ContactFilter2D/UseNormalAngle",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseNormalAngle_Get")]
    public class GlyphContactFilter2DUseNormalAngle_Get : GlyphNoOp
    {
        public UnityEngine.ContactFilter2D _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D),true,"ContactFilter2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(bool),"useNormalAngle_GetData",true,"useNormalAngle",false,false)]
        public GlyphDataPlug useNormalAnglePlug;

        // The boolean is boxed into the object return type expected by the plug's data method.
        public object useNormalAngle_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactFilter2D>();
            return _refTarget.useNormalAngle;
        }

        public override string GetTooltip()
        {
            return "useNormalAngle\r\n\r\nSets the contact filter to filter the results by the collision's normal angle using minNormalAngle and maxNormalAngle.\r\n\r\n";
        }
    }

    /// <summary>
    /// Sets useNormalAngle alone; minNormalAngle and maxNormalAngle stay as they came in.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactFilter2D),typeof(bool)})]
    [GlyphNode("Physics/ContactFilter2D/UseNormalAngle",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseNormalAngle_Set")]
    public class GlyphContactFilter2DUseNormalAngle : GlyphOp
    {
        public UnityEngine.ContactFilter2D _refTarget;

        // Fallback flag: false until the socket supplies a value, then the last one read.
        public bool local_useNormalAngle=false;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D),true,"ContactFilter2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.ContactFilter2D), "ResultGetData", true, "ContactFilter2D")]
        public GlyphDataPlug result;

        [GlyphDataSocketAttribute(typeof(bool),true,"useNormalAngle","local_useNormalAngle",false,true,false)]
        public GlyphDataSocket useNormalAngleSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactFilter2D>();
            // Example: with the socket inactive on the first run, false is written, so
            // normal-angle filtering ends up off in the output copy.
            if (useNormalAngleSocket.isItemActive)
            {local_useNormalAngle = useNormalAngleSocket.GetData<bool>();}
            // The write goes to the stored copy that ResultGetData returns.
            _refTarget.useNormalAngle = local_useNormalAngle;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "useNormalAngle\r\n\r\nSets the contact filter to filter the results by the collision's normal angle using minNormalAngle and maxNormalAngle.\r\n\r\n";
        }
    }

    /// <summary>
    /// On-demand reader of useOutsideDepth, which chooses between the inside and the outside of the
    /// depth range.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactFilter2D)})]
    [GlyphSupportsSocket(new Type[]{typeof(bool)})]
    [GlyphNode("Physics/ContactFilter2D/UseOutsideDepth",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseOutsideDepth_Get")]
    public class GlyphContactFilter2DUseOutsideDepth_Get : GlyphNoOp
    {
        public UnityEngine.ContactFilter2D _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D),true,"ContactFilter2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(bool),"useOutsideDepth_GetData",true,"useOutsideDepth",false,false)]
        public GlyphDataPlug useOutsideDepthPlug;

        // Pulls a new copy on each call, so the flag reflects the input at the moment of the read.
        public object useOutsideDepth_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactFilter2D>();
            return _refTarget.useOutsideDepth;
        }

        public override string GetTooltip()
        {
            return "useOutsideDepth\r\n\r\nSets the contact filter to filter within the minDepth and maxDepth range, or outside that range.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writes useOutsideDepth. The depth range itself is set elsewhere, for example by the SetDepth
    /// node.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactFilter2D),typeof(bool)})]
    [GlyphNode("Physics/ContactFilter2D/UseOutsideDepth",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseOutsideDepth_Set")]
    public class GlyphContactFilter2DUseOutsideDepth : GlyphOp
    {
        public UnityEngine.ContactFilter2D _refTarget;

        // Fallback flag: false until the socket first supplies one, then the last value read.
        public bool local_useOutsideDepth=false;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D),true,"ContactFilter2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.ContactFilter2D), "ResultGetData", true, "ContactFilter2D")]
        public GlyphDataPlug result;

        [GlyphDataSocketAttribute(typeof(bool),true,"useOutsideDepth","local_useOutsideDepth",false,true,false)]
        public GlyphDataSocket useOutsideDepthSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactFilter2D>();
            // Inactive socket: the stored flag is applied, so the previous run's choice carries
            // over.
            if (useOutsideDepthSocket.isItemActive)
            {local_useOutsideDepth = useOutsideDepthSocket.GetData<bool>();}
            // Changes only the node's copy; the sender's filter is untouched.
            _refTarget.useOutsideDepth = local_useOutsideDepth;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "useOutsideDepth\r\n\r\nSets the contact filter to filter within the minDepth and maxDepth range, or outside that range.\r\n\r\n";
        }
    }

    /// <summary>
    /// On-demand reader of useOutsideNormalAngle; the plug method does all the work when it is
    /// read.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactFilter2D)})]
    [GlyphSupportsSocket(new Type[]{typeof(bool)})]
    [GlyphNode("Physics/ContactFilter2D/UseOutsideNormalAngle",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseOutsideNormalAngle_Get")]
    public class GlyphContactFilter2DUseOutsideNormalAngle_Get : GlyphNoOp
    {
        public UnityEngine.ContactFilter2D _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D),true,"ContactFilter2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(bool),"useOutsideNormalAngle_GetData",true,"useOutsideNormalAngle",false,false)]
        public GlyphDataPlug useOutsideNormalAnglePlug;

        // Throws GlyphInvalidDataException while the target is inactive. Otherwise it returns the
        // flag boxed as object.
        public object useOutsideNormalAngle_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactFilter2D>();
            return _refTarget.useOutsideNormalAngle;
        }

        public override string GetTooltip()
        {
            return "useOutsideNormalAngle\r\n\r\nSets the contact filter to filter within the minNormalAngle and maxNormalAngle range, or outside that range.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writes useOutsideNormalAngle on the node's copy; the angle bounds are left unchanged.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactFilter2D),typeof(bool)})]
    [GlyphNode("Physics/ContactFilter2D/UseOutsideNormalAngle",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseOutsideNormalAngle_Set")]
    public class GlyphContactFilter2DUseOutsideNormalAngle : GlyphOp
    {
        public UnityEngine.ContactFilter2D _refTarget;

        // Fallback flag: false at first, later the last value read from its socket.
        public bool local_useOutsideNormalAngle=false;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D),true,"ContactFilter2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.ContactFilter2D), "ResultGetData", true, "ContactFilter2D")]
        public GlyphDataPlug result;

        [GlyphDataSocketAttribute(typeof(bool),true,"useOutsideNormalAngle","local_useOutsideNormalAngle",false,true,false)]
        public GlyphDataSocket useOutsideNormalAngleSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactFilter2D>();
            // The optional socket overrides the stored flag only when it is active.
            if (useOutsideNormalAngleSocket.isItemActive)
            {local_useOutsideNormalAngle = useOutsideNormalAngleSocket.GetData<bool>();}
            // The changed copy becomes the result plug's value until the next successful Execute.
            _refTarget.useOutsideNormalAngle = local_useOutsideNormalAngle;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "useOutsideNormalAngle\r\n\r\nSets the contact filter to filter within the minNormalAngle and maxNormalAngle range, or outside that range.\r\n\r\n";
        }
    }

    /// <summary>
    /// On-demand reader of useTriggers, re-evaluated on every pull of its plug.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactFilter2D)})]
    [GlyphSupportsSocket(new Type[]{typeof(bool)})]
    [GlyphNode("Physics/ContactFilter2D/UseTriggers",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseTriggers_Get")]
    public class GlyphContactFilter2DUseTriggers_Get : GlyphNoOp
    {
        public UnityEngine.ContactFilter2D _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D),true,"ContactFilter2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(bool),"useTriggers_GetData",true,"useTriggers",false,false)]
        public GlyphDataPlug useTriggersPlug;

        // Fetches the target afresh each time instead of reusing _refTarget from an earlier read.
        public object useTriggers_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactFilter2D>();
            return _refTarget.useTriggers;
        }

        public override string GetTooltip()
        {
            return "useTriggers\r\n\r\nSets to filter contact results based on trigger collider involvement.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writes useTriggers on the node's copy of the filter and hands that copy on through the
    /// result plug.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactFilter2D),typeof(bool)})]
    [GlyphNode("Physics/ContactFilter2D/UseTriggers",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseTriggers_Set")]
    public class GlyphContactFilter2DUseTriggers : GlyphOp
    {
        public UnityEngine.ContactFilter2D _refTarget;

        // Fallback flag: false until the socket first supplies one, then the last value read.
        public bool local_useTriggers=false;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D),true,"ContactFilter2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.ContactFilter2D), "ResultGetData", true, "ContactFilter2D")]
        public GlyphDataPlug result;

        [GlyphDataSocketAttribute(typeof(bool),true,"useTriggers","local_useTriggers",false,true,false)]
        public GlyphDataSocket useTriggersSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactFilter2D>();
            // With the socket inactive, the stored flag, false on the first run, is still written
            // below.
            if (useTriggersSocket.isItemActive)
            {local_useTriggers = useTriggersSocket.GetData<bool>();}
            // Only the stored copy changes; the filter held by the sender stays as it was.
            _refTarget.useTriggers = local_useTriggers;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "useTriggers\r\n\r\nSets to filter contact results based on trigger collider involvement.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reads the collider from a ContactPoint2D on demand. The point is pulled as a struct copy
    /// each time the plug is read.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactPoint2D)})]
    [GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Collider2D)})]
    [GlyphNode("Physics/ContactPoint2D/Collider",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Collider_Get")]
    public class GlyphContactPoint2DCollider_Get : GlyphNoOp
    {
        public UnityEngine.ContactPoint2D _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactPoint2D),true,"ContactPoint2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(UnityEngine.Collider2D),"collider_GetData",true,"collider",false,false)]
        public GlyphDataPlug colliderPlug;

        // Checks the target and pulls a fresh contact point on every read.
        public object collider_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactPoint2D>();
            // Collider2D is a reference type, so unlike the struct values elsewhere in this file,
            // the plug hands on the collider object itself rather than a copy.
            return _refTarget.collider;
        }

        public override string GetTooltip()
        {
            return "collider\r\n\r\nThe incoming Collider2D involved in the collision with the otherCollider.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reads ContactPoint2D.enabled on demand; the work happens when the plug is pulled.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactPoint2D)})]
    [GlyphSupportsSocket(new Type[]{typeof(bool)})]
    [GlyphNode("Physics/ContactPoint2D/Enabled",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Enabled_Get")]
    public class GlyphContactPoint2DEnabled_Get : GlyphNoOp
    {
        public UnityEngine.ContactPoint2D _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactPoint2D),true,"ContactPoint2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(bool),"enabled_GetData",true,"enabled",false,false)]
        public GlyphDataPlug enabledPlug;

        // Throws while the target socket is inactive. Otherwise it returns the flag from a fresh
        // copy, boxed as object.
        public object enabled_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactPoint2D>();
            return _refTarget.enabled;
        }

        public override string GetTooltip()
        {
            return "enabled\r\n\r\nIndicates whether the collision response or reaction is enabled or disabled.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reads the contact point's normalImpulse on demand, pulling the point anew each time the plug
    /// is read.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ContactPoint2D)})]
    [GlyphSupportsSocket(new Type[]{typeof(float)})]
    [GlyphNode("Physics/ContactPoint2D/NormalImpulse",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="NormalImpulse_Get")]
    public class GlyphContactPoint2DNormalImpulse_Get : GlyphNoOp
    {
        public UnityEngine.ContactPoint2D _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactPoint2D),true,"ContactPoint2D",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(float),"normalImpulse_GetData",true,"normalImpulse",false,false)]
        public GlyphDataPlug normalImpulsePlug;

        // Returns the float boxed as object; the plug attribute declares float as its type.
        public object normalImpulse_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.ContactPoint2D>();
            // The value is read from the fresh copy pulled just above, so it matches the contact
            // point at the time of the read.
            return _refTarget.normalImpulse;
        }

        public override string GetTooltip()
        {
            return "normalImpulse\r\n\r\nGets the impulse force applied at the contact point along the ContactPoint2D.normal.\r\n\r\n";
        }
    }
}
