/*
 * Output-only node that exposes an OffMeshLink's startTransform as a Transform.
 * startTransform_GetData, which the plug attribute references by name, fetches the link from the
 * priority socket on each read and returns the property value as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.OffMeshLink))]
    [GlyphSupportsSocket(typeof(UnityEngine.Transform))]
    [GlyphNode("Navigation/OffMeshLink/StartTransform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartTransform_Get")]
    public class GlyphOffMeshLinkStartTransform_Get : GlyphNoOp
    {
        public UnityEngine.AI.OffMeshLink _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.OffMeshLink), true, "OffMeshLink", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The string has to equal startTransform_GetData for the output to find its getter.
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.Transform),"startTransform_GetData", true, "startTransform", false, false)]
        public GlyphDataPlug startTransformPlug;
        public object startTransform_GetData()
        {
            // Throws with no connected link, so an absent target cannot be mistaken for an unset
            // transform.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLink>();

            return _refTarget.startTransform;
        }

        public override string GetTooltip()
        {
            return "startTransform\r\n\r\nThe transform representing link start position.\r\n\r\n";
        }



    }
}
