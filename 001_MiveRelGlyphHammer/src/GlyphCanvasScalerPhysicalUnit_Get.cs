/*
 * Reads physicalUnit from a CanvasScaler on the target socket and offers it as a CanvasScaler.Unit
 * data plug. The value comes from physicalUnit_GetData, which the plug attribute names by string.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler))]

    [GlyphSupportsSocket(typeof(UnityEngine.UI.CanvasScaler.Unit))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/PhysicalUnit",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "PhysicalUnit_Get"
    )]

    public class GlyphCanvasScalerPhysicalUnit_Get : GlyphNoOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(UnityEngine.UI.CanvasScaler.Unit), "physicalUnit_GetData", true, "physicalUnit")]
        public GlyphDataPlug physicalUnitPlug;

        
        /// <summary>
        /// Reads the socket again on each call and stores the scaler in _refTarget. An inactive
        /// socket throws GlyphInvalidDataException, and the enum is returned boxed as object.
        /// </summary>
        public object physicalUnit_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            return _refTarget.physicalUnit;
        }

        public override string GetTooltip()
        {
            return @"physicalUnit

The physical unit to specify positions and sizes in.

";
        }
    }
}
