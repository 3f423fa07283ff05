/*
 * Reports whether a LODGroup is enabled, as a bool produced when a connected node pulls
 * enabledPlug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LODGroup/Enabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Enabled_Get")]
    [GlyphSupportsPlug(typeof(LODGroup))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphLODGroupEnabled_Get : GlyphNoOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LODGroup.html

        public LODGroup _refTarget;
        [GlyphDataSocket(typeof(LODGroup), true, "LODGroup", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "enabled_GetData", true, "enabled", false, false)]public GlyphDataPlug enabledPlug;
        /// <summary>
        /// Resolves the group from its socket on every call and throws GlyphInvalidDataException
        /// when that socket is inactive. The bool comes back boxed as object.
        /// </summary>
        public object enabled_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (LODGroup)_refTargetSocket.GetData<LODGroup>();
            return _refTarget.enabled;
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
