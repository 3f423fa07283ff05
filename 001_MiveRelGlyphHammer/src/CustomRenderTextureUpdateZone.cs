/*
 * Wraps fields of the CustomRenderTextureUpdateZone struct as Glyph nodes: readers for needSwap,
 * passIndex, rotation and updateZoneCenter, and writers for needSwap, passIndex and rotation.
 * Because the zone is a value type, GetData hands each node its own copy, so a writer changes only
 * the copy in _refTarget and exposes the modified zone through its result plug; downstream nodes
 * must read that plug to see the change. Otherwise nodes follow one pattern: throw
 * GlyphInvalidDataException when the zone socket is inactive, take the value from its socket or
 * the kept local_ field, assign, then continue through base.Execute.
 */
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Reader node for the zone's needSwap flag, returned as a boxed bool.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTextureUpdateZone))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("CustomRenderTextureUpdateZone/NeedSwap", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NeedSwap_Get")]
    public class GlyphCustomRenderTextureUpdateZoneNeedSwap_Get : GlyphNoOp
    {
        /// <summary>
        /// A copy of the connected zone, refreshed on every read; changing it would not affect the
        /// source.
        /// </summary>
        public CustomRenderTextureUpdateZone _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTextureUpdateZone), true, "CustomRenderTextureUpdateZone", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "needSwap_GetData", true, "needSwap", false, false)]
        public GlyphDataPlug needSwapPlug = null;
        /// <summary>
        /// Copies the zone out of the socket and returns one field, boxed.
        /// </summary>
        public object needSwap_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTextureUpdateZone>();
            return _refTarget.needSwap;
        }
        public override string GetTooltip()
        {
            return "needSwap\r\n\r\nIf true, and if the texture is double buffered, a request is made to swap the buffers before the next update. Otherwise, the buffers will not be swapped.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer node for needSwap; its effect leaves the node only through the result plug.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTextureUpdateZone), typeof(bool))]
    [GlyphNode("CustomRenderTextureUpdateZone/NeedSwap", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NeedSwap_Set")]
    public class GlyphCustomRenderTextureUpdateZoneNeedSwap : GlyphOp
    {
        public CustomRenderTextureUpdateZone _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTextureUpdateZone), true, "CustomRenderTextureUpdateZone", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Returns _refTarget boxed, which is the zone as modified by the last Execute; before any
        /// run it is the default zone with every field zeroed.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        /// <summary>
        /// Output plug for the modified zone copy, read through ResultGetData.
        /// </summary>
        [GlyphDataPlug(typeof(CustomRenderTextureUpdateZone), "ResultGetData", true, "CustomRenderTextureUpdateZone")]
        public GlyphDataPlug result;

        /// <summary>
        /// False until needSwapSocket first supplies a value, then the last value supplied.
        /// </summary>
        public bool local_needSwap;
        [GlyphDataSocket(typeof(bool), true, "needSwap", "local_needSwap", false, true, false)]
        public GlyphDataSocket needSwapSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            // Rebinds _refTarget to a fresh copy of the input zone, so a change made in an earlier
            // run is dropped unless the input zone already carries it.
            _refTarget = _refTargetSocket.GetData<CustomRenderTextureUpdateZone>();

            if (needSwapSocket.isItemActive)
                local_needSwap = needSwapSocket.GetData<bool>();
            // Changes only the local copy; the zone connected to _refTargetSocket is left as it
            // was.
            _refTarget.needSwap = local_needSwap;
            // Runs after the assignment, so once execution continues, ResultGetData returns the
            // zone with needSwap set.
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "needSwap\r\n\r\nIf true, and if the texture is double buffered, a request is made to swap the buffers before the next update. Otherwise, the buffers will not be swapped.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader node for the zone's shader pass index, returned as a boxed int.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTextureUpdateZone))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("CustomRenderTextureUpdateZone/PassIndex", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PassIndex_Get")]
    public class GlyphCustomRenderTextureUpdateZonePassIndex_Get : GlyphNoOp
    {
        public CustomRenderTextureUpdateZone _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTextureUpdateZone), true, "CustomRenderTextureUpdateZone", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(int), "passIndex_GetData", true, "passIndex", false, false)]
        public GlyphDataPlug passIndexPlug = null;
        /// <summary>
        /// Reads from a fresh copy of the connected zone on each call.
        /// </summary>
        public object passIndex_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTextureUpdateZone>();
            return _refTarget.passIndex;
        }
        public override string GetTooltip()
        {
            return "passIndex\r\n\r\nShader Pass used to update the Custom Render Texture for this Update Zone.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer node for passIndex, returning the modified zone through its result plug.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTextureUpdateZone), typeof(int))]
    [GlyphNode("CustomRenderTextureUpdateZone/PassIndex", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PassIndex_Set")]
    public class GlyphCustomRenderTextureUpdateZonePassIndex : GlyphOp
    {
        public CustomRenderTextureUpdateZone _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTextureUpdateZone), true, "CustomRenderTextureUpdateZone", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(CustomRenderTextureUpdateZone), "ResultGetData", true, "CustomRenderTextureUpdateZone")]
        public GlyphDataPlug result;

        /// <summary>
        /// Example: a run with the socket giving 1 sets passIndex to 1 on the copy, and the result
        /// plug then yields a zone with passIndex 1. With the socket never active, 0 is written.
        /// </summary>
        public int local_passIndex;
        [GlyphDataSocket(typeof(int), true, "passIndex", "local_passIndex", false, true, false)]
        public GlyphDataSocket passIndexSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            // Each run starts from the input zone again, not from the previous result.
            _refTarget = _refTargetSocket.GetData<CustomRenderTextureUpdateZone>();

            if (passIndexSocket.isItemActive)
                local_passIndex = passIndexSocket.GetData<int>();
            _refTarget.passIndex = local_passIndex;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "passIndex\r\n\r\nShader Pass used to update the Custom Render Texture for this Update Zone.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader node for the zone's rotation, returned as a boxed float.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTextureUpdateZone))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("CustomRenderTextureUpdateZone/Rotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Rotation_Get")]
    public class GlyphCustomRenderTextureUpdateZoneRotation_Get : GlyphNoOp
    {
        public CustomRenderTextureUpdateZone _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTextureUpdateZone), true, "CustomRenderTextureUpdateZone", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "rotation_GetData", true, "rotation", false, false)]
        public GlyphDataPlug rotationPlug = null;
        public object rotation_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTextureUpdateZone>();
            return _refTarget.rotation;
        }
        public override string GetTooltip()
        {
            return "rotation\r\n\r\nRotation of the Update Zone.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer node for rotation, returning the modified zone through its result plug.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTextureUpdateZone), typeof(float))]
    [GlyphNode("CustomRenderTextureUpdateZone/Rotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Rotation_Set")]
    public class GlyphCustomRenderTextureUpdateZoneRotation : GlyphOp
    {
        public CustomRenderTextureUpdateZone _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTextureUpdateZone), true, "CustomRenderTextureUpdateZone", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(CustomRenderTextureUpdateZone), "ResultGetData", true, "CustomRenderTextureUpdateZone")]
        public GlyphDataPlug result;

        /// <summary>
        /// 0 until rotationSocket first supplies a value; afterwards the last supplied value is
        /// reapplied on runs where the socket is inactive.
        /// </summary>
        public float local_rotation;
        [GlyphDataSocket(typeof(float), true, "rotation", "local_rotation", false, true, false)]
        public GlyphDataSocket rotationSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTextureUpdateZone>();

            if (rotationSocket.isItemActive)
                local_rotation = rotationSocket.GetData<float>();
            // Only the copy in _refTarget is rotated; downstream nodes need the result plug to see
            // it.
            _refTarget.rotation = local_rotation;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "rotation\r\n\r\nRotation of the Update Zone.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader node for the zone's center position, returned as a boxed Vector3.
    /// </summary>
    [GlyphSupportsPlug(typeof(CustomRenderTextureUpdateZone))]
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("CustomRenderTextureUpdateZone/UpdateZoneCenter", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateZoneCenter_Get")]
    public class GlyphCustomRenderTextureUpdateZoneUpdateZoneCenter_Get : GlyphNoOp
    {
        public CustomRenderTextureUpdateZone _refTarget;
        [GlyphDataSocket(typeof(CustomRenderTextureUpdateZone), true, "CustomRenderTextureUpdateZone", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Vector3), "updateZoneCenter_GetData", true, "updateZoneCenter", false, false)]
        public GlyphDataPlug updateZoneCenterPlug = null;
        /// <summary>
        /// Copies the zone from the socket, throwing first if it is inactive, and returns its
        /// updateZoneCenter.
        /// </summary>
        public object updateZoneCenter_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CustomRenderTextureUpdateZone>();
            return _refTarget.updateZoneCenter;
        }
        public override string GetTooltip()
        {
            return "updateZoneCenter\r\n\r\nPosition of the center of the Update Zone within the Custom Render Texture.\r\n\r\n";
        }
    }
}
