/*
 * Graph node that calls UpdatePositions on an OffMeshLink and takes no other inputs. Execute only
 * requires the link from the priority socket, makes the call, and returns the base class's Execute
 * result.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.OffMeshLink))]
    [GlyphNode("Navigation/OffMeshLink/UpdatePositions", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdatePositions ()")]
    public class GlyphOffMeshLinkUpdatePositions : GlyphOp
    {
        public UnityEngine.AI.OffMeshLink _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.OffMeshLink), true, "OffMeshLink", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Without an active link item the node throws, and UpdatePositions is not called.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLink>();

               _refTarget.UpdatePositions();

            return base.Execute(addl);
        }



        public override string GetTooltip()
        {
            return "Void OffMeshLink.UpdatePositions()\r\n\r\nExplicitly update the link endpoints.\r\n\r\n";
        }



    }
}
