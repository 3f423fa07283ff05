using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Read-only node: the flag is pulled on demand through the useColliderMask plug, so it has no
    /// execution step of its own.
    /// </summary>
    [GlyphNode("Physics/Effector2D/UseColliderMask", width:100, height:100, 
        toolboxPosX:0, toolboxPosY:8, toolboxSizeX:0, toolboxSizeY:20, toolboxColor:0,
        hasFnCaching:false, hasFbCaching:false, hasFnMemPooling:false, hasFbMemPooling:true, hideGlyphNode:null, functionSignature = "UseColliderMask_Get")]
    [GlyphSupportsPlug(typeof(Effector2D))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphEffector2DUseColliderMask_Get : GlyphNoOp 
    {
        public Effector2D _refTarget;
        [GlyphDataPlug(typeof(bool), "useColliderMask_GetData", isArray = true, name = "useColliderMask")]
        public GlyphDataPlug useColliderMaskPlug;

        [GlyphDataSocket(typeof(Effector2D), isArray = true, name = "Effector2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;





        public object useColliderMask_GetData()
        {
            // An inactive target socket throws here rather than returning false, so callers cannot
            // mistake a missing target for a cleared flag.
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Effector2D>();
            // The bool is boxed into object for the plug.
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
