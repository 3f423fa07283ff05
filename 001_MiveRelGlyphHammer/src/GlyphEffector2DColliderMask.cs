/*
 * Writes an integer layer mask onto an Effector2D as one operation step of the graph. Execute
 * reads the effector from the priority socket and throws GlyphInvalidDataException when that
 * socket is inactive. It takes the mask from colliderMaskSocket only when that socket is active;
 * otherwise local_colliderMask keeps its earlier value and is written again. After the write, it
 * returns base.Execute(addl).
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/Effector2D/ColliderMask", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "ColliderMask_Set")]
    [GlyphSupportsPlug(typeof(Effector2D), typeof(int))]
    public class GlyphEffector2DColliderMask : GlyphOp 
    {
        public Effector2D _refTarget;
        /// <summary>
        /// Holds the mask that each run applies. It changes only when colliderMaskSocket is active,
        /// so a mask of 8 from one run is written again by a later run whose mask socket is idle.
        /// </summary>
        public Int32 local_colliderMask;

        [GlyphDataSocket(typeof(Effector2D), true, "Effector2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocket(typeof(Int32), true, "colliderMask", "local_colliderMask")]
        public GlyphDataSocket colliderMaskSocket;





        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Effector2D>();

            if(colliderMaskSocket.isItemActive)
            {
                local_colliderMask = colliderMaskSocket.GetData<Int32>();
            }

            _refTarget.colliderMask = local_colliderMask;

            return base.Execute(addl);
        }

        public override string GetTooltip ()
		{
			
			// The text is the member name, a blank line, the description and a trailing blank
			// line, with CRLF breaks.
			string returnString = "colliderMask\r\n\r\nThe mask used to select specific layers allowed to interact with the effector.\r\n\r\n";
            return returnString;
		}
    }
}
