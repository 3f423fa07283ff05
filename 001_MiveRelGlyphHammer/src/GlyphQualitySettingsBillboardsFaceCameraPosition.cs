/*
 * Sets the global QualitySettings flag that controls whether billboards face the camera position,
 * as an execution step. Execute takes the flag from the optional socket when that socket is
 * active, assigns it, then continues the flow.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/BillboardsFaceCameraPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "BillboardsFaceCameraPosition_Set")]
    [GlyphSupportsPlug(typeof(bool))]
    public class GlyphQualitySettingsBillboardsFaceCameraPosition : GlyphOp
    {
        /// <summary>
        /// Persists across runs; when the socket is inactive, the previous flag is assigned again.
        /// </summary>
        public bool local_billboardsFaceCameraPosition;
        [GlyphDataSocket(typeof(Boolean), true, "billboardsFaceCameraPosition", "local_billboardsFaceCameraPosition",
        false, true, false)]
        public GlyphDataSocket billboardsFaceCameraPositionSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Data Socket: billboardsFaceCameraPosition
            if ((billboardsFaceCameraPositionSocket.isItemActive == true))
            {
                local_billboardsFaceCameraPosition = (billboardsFaceCameraPositionSocket.GetData<Boolean>());
            }
            // Applies to the whole application rather than to one object, since there is no target
            // socket.
            UnityEngine.QualitySettings.billboardsFaceCameraPosition = local_billboardsFaceCameraPosition;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"billboardsFaceCameraPosition

If enabled, billboards will face towards camera position rather than camera orientation.

";
        }
    }
}
