/*
 * A node that assigns a float to a Cloth's stiffnessFrequency on execution. The cloth is taken
 * from the priority socket and must be active. The frequency is taken from its socket when active,
 * or else from the stored field, and the base op's Execute is returned afterward.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth), typeof(float) })]
    [GlyphNodeAttribute("Physics/Cloth/StiffnessFrequency", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StiffnessFrequency_Set")]
    public class GlyphClothStiffnessFrequency : GlyphOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Example: the socket gives 10 on the first run, so 10 is stored and applied, and
        // unconnected later runs reapply 10. If no socket value ever arrives, 0 is applied.
        public float local_stiffnessFrequency;
        [GlyphDataSocketAttribute(typeof(float), true, "stiffnessFrequency", "local_stiffnessFrequency", false, true, false)]
        public GlyphDataSocket stiffnessFrequencySocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            if (stiffnessFrequencySocket.isItemActive)
            {
                local_stiffnessFrequency = stiffnessFrequencySocket.GetData<float>();
            }
            // PERFORM AN ACTION
            _refTarget.stiffnessFrequency = local_stiffnessFrequency;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "stiffnessFrequency\r\n\r\nSets the stiffness frequency parameter.\r\n\r\n";
        }
    }
}
