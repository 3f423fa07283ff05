/*
 * Reads an Effector2D's collider mask when another node pulls it. Execution never passes through
 * this node; the plug attribute names colliderMask_GetData. That method looks up the effector in
 * the socket on every call, throws when the socket is inactive, and returns the mask boxed as an
 * object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/Effector2D/ColliderMask", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "ColliderMask_Get")]
    [GlyphSupportsPlug(typeof(Effector2D))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphEffector2DColliderMask_Get : GlyphNoOp 
    {
        public Effector2D _refTarget;
        [GlyphDataPlug(typeof(int), "colliderMask_GetData", true, "colliderMask")]
        public GlyphDataPlug colliderMaskPlug;

        [GlyphDataSocket(typeof(Effector2D), true, "Effector2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;





        public object colliderMask_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // _refTarget is overwritten on each pull, so it only ever holds the effector from the
            // latest read.
            _refTarget = _refTargetSocket.GetData<Effector2D>();
            int colliderMask = _refTarget.colliderMask;
            return colliderMask;
        }

        public override string GetTooltip ()
		{
			
			string returnString = "colliderMask\r\n\r\nThe mask used to select specific layers allowed to interact with the effector.\r\n\r\n";
            return returnString;
		}
    }
}
