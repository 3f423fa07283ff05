/*
 * Output-only node that yields an OffMeshLinkData's linkType as an OffMeshLinkType value.
 * linkType_GetData, named in the plug attribute, reads the data from the priority socket each time
 * it is asked, and returns the enum value boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.OffMeshLinkData))]
    [GlyphSupportsSocket(typeof(UnityEngine.AI.OffMeshLinkType))]
    [GlyphNode("Navigation/OffMeshLinkData/LinkType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LinkType_Get")]
    public class GlyphOffMeshLinkDataLinkType_Get : GlyphNoOp
    {
        public UnityEngine.AI.OffMeshLinkData _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.OffMeshLinkData), true, "OffMeshLinkData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The getter is found through this string, so it must stay equal to the method's name.
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.AI.OffMeshLinkType),"linkType_GetData", true, "linkType", false, false)]
        public GlyphDataPlug linkTypePlug;
        public object linkType_GetData()
        {
            // Throws when no OffMeshLinkData is wired, rather than returning the enum's default
            // member.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLinkData>();

            return _refTarget.linkType;
        }

        public override string GetTooltip()
        {
            return "linkType\r\n\r\nLink type specifier (Read Only).\r\n\r\n";
        }



    }
}
