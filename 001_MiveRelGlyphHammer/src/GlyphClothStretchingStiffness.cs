/*
 * A node that writes a float to a Cloth's stretchingStiffness when run. Execute validates and
 * fetches the cloth first, so a missing cloth throws before any change. It then uses the stiffness
 * socket value if active or the stored field otherwise, assigns it, and returns the base op's
 * Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth), typeof(float) })]
    [GlyphNodeAttribute("Physics/Cloth/StretchingStiffness", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StretchingStiffness_Set")]
    public class GlyphClothStretchingStiffness : GlyphOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Cached stiffness: 0 by default, replaced only by an active socket, and reused on later
        // runs where the socket is inactive.
        public float local_stretchingStiffness;
        [GlyphDataSocketAttribute(typeof(float), true, "stretchingStiffness", "local_stretchingStiffness", false, true, false)]
        public GlyphDataSocket stretchingStiffnessSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            if (stretchingStiffnessSocket.isItemActive)
            {
                local_stretchingStiffness = stretchingStiffnessSocket.GetData<float>();
            }
            // PERFORM AN ACTION
            _refTarget.stretchingStiffness = local_stretchingStiffness;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "stretchingStiffness\r\n\r\nStretching stiffness of the cloth.\r\n\r\n";
        }
    }
}
