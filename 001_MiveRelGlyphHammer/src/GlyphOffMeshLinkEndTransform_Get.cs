/*
 * Output-only node that exposes an OffMeshLink's endTransform as a Transform.
 * endTransform_GetData, named in the plug attribute, fetches the link from the priority socket on
 * every read and returns the property's value as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.OffMeshLink))]
    [GlyphSupportsSocket(typeof(UnityEngine.Transform))]
    [GlyphNode("Navigation/OffMeshLink/EndTransform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "EndTransform_Get")]
    public class GlyphOffMeshLinkEndTransform_Get : GlyphNoOp
    {
        public UnityEngine.AI.OffMeshLink _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.OffMeshLink), true, "OffMeshLink", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// This string ties the plug to endTransform_GetData, so the two names must match.
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.Transform),"endTransform_GetData", true, "endTransform", false, false)]
        public GlyphDataPlug endTransformPlug;
        public object endTransform_GetData()
        {
            // Reading with no link connected throws, so a missing target never passes as an empty
            // transform.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLink>();

            return _refTarget.endTransform;
        }

        public override string GetTooltip()
        {
            return "endTransform\r\n\r\nThe transform representing link end position.\r\n\r\n";
        }



    }
}
