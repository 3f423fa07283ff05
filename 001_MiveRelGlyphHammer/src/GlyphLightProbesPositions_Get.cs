/*
 * Exposes the positions of a LightProbes object as an array output and has no execution step of
 * its own. The value is fetched only when positions_GetData is called, and each call re-reads the
 * target from its socket.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LightProbes)})]
    [GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Vector3)})]
    [GlyphNodeAttribute("LightProbes/Positions", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Positions_Get")]
    public class GlyphLightProbesPositions_Get: GlyphNoOp
    {
        public LightProbes _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LightProbes), true, "LightProbes", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Vector3), "positions_GetData", true, "positions", false, false, isArrayConnector=true)]
        public GlyphDataPlug positionsPlug;

        //GETTER
        public System.Object positions_GetData()
        {
            // Without an active LightProbes input there is nothing to read, so the getter raises
            // GlyphInvalidDataException naming that socket instead of returning a value.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // Overwritten on every call, so the field only holds the target used by the latest
            // read.
            _refTarget = _refTargetSocket.GetData<UnityEngine.LightProbes> ();
            return _refTarget.positions;           
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"positions

Positions of the baked light probes (Read Only).

";
        }
    }
}
