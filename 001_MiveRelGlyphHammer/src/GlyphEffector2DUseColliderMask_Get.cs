/*
 * Reads an Effector2D's useColliderMask flag when another node pulls it. useColliderMask_GetData
 * is the method named by the plug attribute. On every call it resolves the effector from the
 * socket, throws GlyphInvalidDataException if the socket is inactive, and returns the flag boxed
 * as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/Effector2D/UseColliderMask", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "UseColliderMask_Get")]
    [GlyphSupportsPlug(typeof(Effector2D))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphEffector2DUseColliderMask_Get : GlyphNoOp 
    {
        public Effector2D _refTarget;
        [GlyphDataPlug(typeof(bool), "useColliderMask_GetData", true, "useColliderMask")]
        public GlyphDataPlug useColliderMaskPlug;

        [GlyphDataSocket(typeof(Effector2D), true, "Effector2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;





        public object useColliderMask_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Effector2D>();
            // The flag is read at pull time, not cached, so two pulls can differ if the effector
            // changed between them.
            bool useColliderMask = _refTarget.useColliderMask;
            return useColliderMask;
        }

        public override string GetTooltip ()
		{
			
			string returnString = "useColliderMask\r\n\r\nShould the collider-mask be used or the global collision matrix?\r\n\r\n";
            return returnString;
		}
    }
}
