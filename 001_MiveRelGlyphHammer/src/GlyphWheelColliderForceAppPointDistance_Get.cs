/*
 * Gives the node graph a WheelCollider's forceAppPointDistance without caching it. Each call of
 * forceAppPointDistance_GetData, the method the plug names, resolves the target from its socket
 * and reads the property afresh.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/ForceAppPointDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "ForceAppPointDistance_Get")]
    [GlyphSupportsPlug(typeof(WheelCollider))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphWheelColliderForceAppPointDistance_Get : GlyphNoOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        // <summary>
        // forceAppPointDistance
        // 
		// Application point of the suspension and tire forces measured from the base of the resting wheel.
		// 
        // </summary>
        [GlyphDataPlug(typeof(float), "forceAppPointDistance_GetData", true, "forceAppPointDistance", false, false)]
        public GlyphDataPlug forceAppPointDistancePlug;

        public object forceAppPointDistance_GetData()
        {
            // An inactive target socket throws GlyphInvalidDataException instead of returning a
            // default float.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			_refTarget = _refTargetSocket.GetData<WheelCollider>();
            // The float is boxed into object, so a caller must unbox it as float, not as double or
            // int.
            return _refTarget.forceAppPointDistance;
        }

        public override string GetTooltip()
        {
            return "forceAppPointDistance\r\n\r\nApplication point of the suspension and tire forces measured from the base of the resting wheel.\r\n\r\n";
        }
    }
}
