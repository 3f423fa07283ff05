/*
 * A graph node that writes a bool onto a Unity Cloth's enabled property when executed. Execute
 * reads the cloth from the priority socket, takes the bool from its socket when that socket is
 * active or else reuses the stored field, assigns it, then defers to the base op for what runs
 * next.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth), typeof(bool) })]
    [GlyphNodeAttribute("Physics/Cloth/Enabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Enabled_Set")]
    public class GlyphClothEnabled : GlyphOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Fallback and cache for the flag: when enabledSocket is inactive, this value is written
        // instead, either from an earlier run or the field default of false.
        public bool local_enabled;
        [GlyphDataSocketAttribute(typeof(bool), true, "enabled", "local_enabled", false, true, false)]
        public GlyphDataSocket enabledSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The cloth is resolved before the flag, so a missing cloth aborts with
            // GlyphInvalidDataException and nothing is assigned.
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
            // PERFORM AN ACTION
            _refTarget.enabled = local_enabled;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "enabled\r\n\r\nIs this cloth enabled?\r\n\r\n";
        }
    }
}
