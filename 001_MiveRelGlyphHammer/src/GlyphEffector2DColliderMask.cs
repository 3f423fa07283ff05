using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Setter node: on execution it writes the mask to the target effector, then continues the flow
    /// through the base class.
    /// </summary>
    [GlyphNode("Physics/Effector2D/ColliderMask", width:100, height:100, 
        toolboxPosX:0, toolboxPosY:8, toolboxSizeX:0, toolboxSizeY:20, toolboxColor:0,
        hasFnCaching:false, hasFbCaching:false, hasFnMemPooling:false, hasFbMemPooling:true, hideGlyphNode:null, functionSignature = "ColliderMask_Set")]
    [GlyphSupportsPlug(typeof(Effector2D), typeof(int))]
    public class GlyphEffector2DColliderMask : GlyphOp 
    {
        public Effector2D _refTarget;
        /// <summary>
        /// Holds the value written when the colliderMask socket is inactive, and keeps the last
        /// value read from the socket.
        /// </summary>
        public Int32 local_colliderMask;

        [GlyphDataSocket(typeof(Effector2D), isArray = true, name = "Effector2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocket(typeof(Int32), isArray = true, name = "colliderMask", linkedLocalParameterName = "local_colliderMask")]
        public GlyphDataSocket colliderMaskSocket;





        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Effector2D>();

            // An inactive value socket is not an error; the stored local value is written instead.
            if(colliderMaskSocket.isItemActive)
            {
                local_colliderMask = colliderMaskSocket.GetData<Int32>();
            }

            // This write happens on every execution, even when the socket was inactive.
            _refTarget.colliderMask = local_colliderMask;

            return base.Execute(addl);
        }

        public override string GetTooltip ()
		{
			
			string returnString = "colliderMask\r\n\r\nThe mask used to select specific layers allowed to interact with the effector.\r\n\r\n";
            return returnString;
		}
    }
}
