/*
 * Exposes Animator.hasTransformHierarchy as a bool output. Nothing is cached: every read of the
 * output calls hasTransformHierarchy_GetData, which fetches the Animator from its socket and
 * returns the property's current value, so the output reflects the Animator at read time.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(bool)})]
    [GlyphNode("Animation/Animator/HasTransformHierarchy", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasTransformHierarchy_Get")]
    public class GlyphAnimatorHasTransformHierarchy_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "hasTransformHierarchy_GetData", true, "hasTransformHierarchy", false, false)]
        public GlyphDataPlug hasTransformHierarchyPlug;
        // An inactive Animator socket raises GlyphInvalidDataException instead of returning false.
        // The attribute above refers to this method by name, so keep that string in step when
        // renaming.
        public object hasTransformHierarchy_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.Animator)_refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.hasTransformHierarchy;
        }
        public override string GetTooltip()
        {
            return "" + 
            "hasTransformHierarchy" + "\r\n" + 
            "" + "\r\n" + 
            "Returns true if the object has a transform hierarchy." + "\r\n" + 
            "" + "\r\n";
        }
    }
}
