/*
 * A node that sets a Cloth's externalAcceleration from a Vector3 input when the graph runs it.
 * Execute first resolves the target cloth and throws if its socket is inactive. It then takes the
 * vector from its socket or from the stored field, assigns it, and returns the base op's result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth), typeof(Vector3) })]
    [GlyphNodeAttribute("Physics/Cloth/ExternalAcceleration", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ExternalAcceleration_Set")]
    public class GlyphClothExternalAcceleration : GlyphOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Holds the last vector used. It stays Vector3.zero by default until a socket value
        // arrives, and is reapplied unchanged whenever the socket is inactive.
        public Vector3 local_externalAcceleration;
        [GlyphDataSocketAttribute(typeof(Vector3), true, "externalAcceleration", "local_externalAcceleration", false, true, false)]
        public GlyphDataSocket externalAccelerationSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Checked before the vector, so a missing cloth aborts the run with nothing assigned.
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            if (externalAccelerationSocket.isItemActive)
            {
                local_externalAcceleration = externalAccelerationSocket.GetData<Vector3>();
            }
            // PERFORM AN ACTION
            _refTarget.externalAcceleration = local_externalAcceleration;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "externalAcceleration\r\n\r\nA constant, external acceleration applied to the cloth.\r\n\r\n";
        }
    }
}
