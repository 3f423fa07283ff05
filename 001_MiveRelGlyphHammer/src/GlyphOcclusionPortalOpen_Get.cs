/*
 * Reads an OcclusionPortal's open flag on demand through open_GetData, the method the plug
 * attribute names. Each call fetches the portal from the required target socket and returns its
 * flag.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(OcclusionPortal) })]
    [GlyphSupportsSocket(new Type[] { typeof(bool) })]
    [GlyphNode("OcclusionPortal/Open", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Open_Get")]
    public class GlyphOcclusionPortalOpen_Get : GlyphNoOp
    {
        public OcclusionPortal _refTarget;
        [GlyphDataSocket(typeof(OcclusionPortal), true, "OcclusionPortal", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), "open_GetData", true, "open", false, false)]
        public GlyphDataPlug openPlug;

        public object open_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
              throw new GlyphInvalidDataException(_refTargetSocket);
            }
        _refTarget = _refTargetSocket.GetData<OcclusionPortal>();
        // The bool is boxed into object, so a consumer must unbox it as bool; unboxing to any
        // other type throws InvalidCastException.
        return _refTarget.open;
        }
        public override string GetTooltip()
        {
            return "open\r\n\r\nGets / sets the portal's open state.\r\n\r\n";
        }
    }
}
