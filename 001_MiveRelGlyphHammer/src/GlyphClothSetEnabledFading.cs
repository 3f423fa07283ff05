/*
 * A node that calls Cloth.SetEnabledFading with a bool and a float when executed, fading the cloth
 * simulation in or out. Execute resolves the required cloth first. It then reads each argument
 * from its socket when active, keeping the stored field otherwise, and calls the method before
 * returning the base op's result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth), typeof(bool), typeof(float) })]
    [GlyphNodeAttribute("Physics/Cloth/SetEnabledFading", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetEnabledFading (enabled, interpolationTime)")]
    public class GlyphClothSetEnabledFading : GlyphOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Fallback for the enabled argument; it is false until a socket value arrives.
        public bool local_enabled;
        [GlyphDataSocketAttribute(typeof(bool), true, "enabled", "local_enabled", false, true, false)]
        public GlyphDataSocket enabledSocket;
        // Fallback for the fade duration; it is 0 until set. Example: with enabled inactive and a
        // stored true, and the interpolationTime socket giving 0.5, the node calls
        // SetEnabledFading(true, 0.5).
        public float local_interpolationTime;
        [GlyphDataSocketAttribute(typeof(float), true, "interpolationTime", "local_interpolationTime", false, true, false)]
        public GlyphDataSocket interpolationTimeSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            if (enabledSocket.isItemActive)
            {
                local_enabled = enabledSocket.GetData<bool>();
            }
            // Each argument is resolved independently, so connecting one socket does not require
            // the other.
            if (interpolationTimeSocket.isItemActive)
            {
                local_interpolationTime = interpolationTimeSocket.GetData<float>();
            }
            // PERFORM AN ACTION
            _refTarget.SetEnabledFading(local_enabled, local_interpolationTime);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Cloth.SetEnabledFading(Bool enabled, Float interpolationTime)\r\n\r\nFade the cloth simulation in or out.\r\n\r\nenabledFading enabled or not.\r\ninterpolationTime\r\n";
        }
    }
}
