/*
 * Output-only node that reports an OffMeshLinkData's valid flag. valid_GetData, referenced by name
 * from the plug attribute, fetches the data from the priority socket each time it is read and
 * returns the bool boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.OffMeshLinkData))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Navigation/OffMeshLinkData/Valid", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Valid_Get")]
    public class GlyphOffMeshLinkDataValid_Get : GlyphNoOp
    {
        public UnityEngine.AI.OffMeshLinkData _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.OffMeshLinkData), true, "OffMeshLinkData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The string must equal the getter's method name.
        /// </summary>
        [GlyphDataPlug(typeof(bool),"valid_GetData", true, "valid", false, false)]
        public GlyphDataPlug validPlug;
        public object valid_GetData()
        {
            // An unwired target throws instead of reading as invalid.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLinkData>();

            return _refTarget.valid;
        }

        public override string GetTooltip()
        {
            return "valid\r\n\r\nIs link valid (Read Only).\r\n\r\n";
        }



    }
}
