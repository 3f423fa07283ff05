/*
 * Exposes Unity's Debug.isDebugBuild flag as a read-only bool output; the node has no Execute step
 * and only answers reads through its data plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsSocket(new System.Type[]{ typeof(bool) })]
    [GlyphNodeAttribute("Debug/IsDebugBuild", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "IsDebugBuild_Get")]
    public class GlyphDebugIsDebugBuild_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(bool), "isDebugBuild_GetData", true, "isDebugBuild", false, false)]
        public GlyphDataPlug isDebugBuildPlug;
        // Reads the flag on each call and returns it boxed; it is true in the Editor and in builds
        // made with Development Build checked.
        public object isDebugBuild_GetData()
        {
            return UnityEngine.Debug.isDebugBuild;
        }
        public override string GetTooltip()
        {
            return "isDebugBuild\r\n\r\nIn the Build Settings dialog there is a check box called \"Development Build\".\r\n\r\n";
        }
    }
}
