/*
 * Exposes an Animator's layer count as an int output in the node graph. Nothing is cached: each
 * time the output is read, layerCount_GetData pulls the Animator from its socket and reads the
 * property fresh, so no Execute call has to run first.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(int)})]
    [GlyphNode("Animation/Animator/LayerCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LayerCount_Get")]
    public class GlyphAnimatorLayerCount_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(int), "layerCount_GetData", true, "layerCount", false, false)]
        public GlyphDataPlug layerCountPlug;
        // Throws GlyphInvalidDataException when the Animator socket is inactive, because there is
        // no fallback Animator. The plug attribute above names this method in a string, so a
        // rename must change both.
        public object layerCount_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.Animator)_refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.layerCount;
        }
        public override string GetTooltip()
        {
            return "" + 
            "layerCount" + "\r\n" + 
            "" + "\r\n" + 
            "See IAnimatorControllerPlayable.layerCount." + "\r\n" + 
            "" + "\r\n";
        }
    }
}
