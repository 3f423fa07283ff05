/*
 * Sets an OcclusionPortal's open flag. Execute requires an active target socket and reads the
 * portal from it, optionally replaces local_open from the open socket, assigns the flag, and
 * returns the base Execute result. The boolean input falls back to the last stored value.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(OcclusionPortal), typeof(bool) })]
    [GlyphNode("OcclusionPortal/Open", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Open_Set")]
    public class GlyphOcclusionPortalOpen : GlyphOp
    {
        public OcclusionPortal _refTarget;
        [GlyphDataSocket(typeof(OcclusionPortal), true, "OcclusionPortal", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public bool local_open;
        [GlyphDataSocket(typeof(bool), true, "open", "local_open", false, true, false)]
        public GlyphDataSocket openSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
              throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<OcclusionPortal>();
            // With the open input inactive, local_open is reused; its C# default is false, so a
            // node that never received a value closes the portal.
            if (openSocket.isItemActive)
            {
              local_open  = openSocket.GetData<bool>();
            }
            _refTarget.open  = local_open;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "open\r\n\r\nGets / sets the portal's open state.\r\n\r\n";
        }
    }
}
