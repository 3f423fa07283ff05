/*
 * Sets a CanvasScaler's physicalUnit from a CanvasScaler.Unit value when this node executes.
 * Execute requires an active target socket. It takes the enum from physicalUnitSocket if that
 * socket is active, otherwise from local_physicalUnit, assigns it, and returns the result of
 * base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler), typeof(UnityEngine.UI.CanvasScaler.Unit))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/PhysicalUnit",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "PhysicalUnit_Set"
    )]

    public class GlyphCanvasScalerPhysicalUnit : GlyphOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// This is the fallback enum value written when physicalUnitSocket is inactive. Until
        /// something sets it, it holds the enum's zero value, and an active socket overwrites it on
        /// each run.
        /// </summary>
        public UnityEngine.UI.CanvasScaler.Unit local_physicalUnit;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler.Unit), true, "physicalUnit", "local_physicalUnit")]
        public GlyphDataSocket physicalUnitSocket;

        
        public override GlyphExecutionPlug [] Execute(object addl = null)
        {
            // Throwing here, before the value is read, leaves both the stored enum and the scaler
            // unchanged on failure.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            if (physicalUnitSocket.isItemActive)
                local_physicalUnit = physicalUnitSocket.GetData<UnityEngine.UI.CanvasScaler.Unit>();

            _refTarget.physicalUnit = local_physicalUnit;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"physicalUnit

The physical unit to specify positions and sizes in.

";
        }
    }
}
