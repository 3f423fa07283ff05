/*
 * Sets whether an Effector2D filters with its own collider mask, as one operation step of the
 * graph. Execute throws when the effector socket is inactive. It takes the bool from
 * useColliderMaskSocket only when that socket is active; otherwise it reuses
 * local_useColliderMask, so an idle socket writes the earlier flag again. It writes the flag and
 * then returns base.Execute(addl).
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/Effector2D/UseColliderMask", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "UseColliderMask_Set")]
    [GlyphSupportsPlug(typeof(Effector2D), typeof(bool))]
    public class GlyphEffector2DUseColliderMask : GlyphOp 
    {
        public Effector2D _refTarget;
        /// <summary>
        /// The C# default for a bool field is false, so a node whose flag socket was never active
        /// writes false unless something else set this field.
        /// </summary>
        public bool local_useColliderMask;

        [GlyphDataSocket(typeof(Effector2D), true, "Effector2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocket(typeof(bool), true, "useColliderMask", "local_useColliderMask")]
        public GlyphDataSocket useColliderMaskSocket;





        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Effector2D>();

            if(useColliderMaskSocket.isItemActive)
            {
                // Leaving this socket idle does not reset the flag; the value from the last active
                // read stays.
                local_useColliderMask = useColliderMaskSocket.GetData<bool>();
            }

            _refTarget.useColliderMask = local_useColliderMask;

            return base.Execute(addl);
        }

        public override string GetTooltip ()
		{
			
			string returnString = "useColliderMask\r\n\r\nShould the collider-mask be used or the global collision matrix?\r\n\r\n";
            return returnString;
		}
    }
}
