/*
 * Turns a LODGroup on or off. Execute requires the LODGroup socket and takes the flag from the
 * enabled socket when active, or else from local_enabled. It writes the flag to the component,
 * then continues through the base op.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LODGroup/Enabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Enabled_Set")]
    [GlyphSupportsPlug(typeof(LODGroup), typeof(bool))]
    public class GlyphLODGroupEnabled : GlyphOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LODGroup.html

        public LODGroup _refTarget;
        [GlyphDataSocket(typeof(LODGroup), true, "LODGroup", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        public bool local_enabled;
        [GlyphDataSocket(typeof(bool), true, "enabled", "local_enabled", false, true, false)]public GlyphDataSocket enabledSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (LODGroup)_refTargetSocket.GetData<LODGroup>();
            if (enabledSocket.isItemActive) {
                local_enabled = enabledSocket.GetData<bool>();
            }
            // Per the tooltip, false turns off all of the group's renderers. If the socket is
            // inactive and local_enabled still holds false, running this node disables the group.
            _refTarget.enabled = local_enabled;
            return base.Execute( addl );
        }

public override string GetTooltip(){
	return("enabled" +"\r\n" +
"\r\n" +
"Enable / Disable the LODGroup - Disabling will turn off all renderers." +"\r\n" +
"\r\n" +
"");
}
    }
}
