/*
 * Exposes the mass a WheelCollider currently supports to the node graph. sprungMass_GetData, the
 * method the plug names, resolves the collider through its socket on every call. The value
 * therefore comes from the collider at read time instead of a cached sample.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/SprungMass", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "SprungMass_Get")]
    [GlyphSupportsPlug(typeof(WheelCollider))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphWheelColliderSprungMass_Get : GlyphNoOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        // <summary>
        // sprungMass
        // 
		// The mass supported by this WheelCollider.
		// 
        // </summary>
        [GlyphDataPlug(typeof(float), "sprungMass_GetData", true, "sprungMass", false, false)]
        public GlyphDataPlug sprungMassPlug;

        public object sprungMass_GetData()
        {
            // Without an active target the read throws before touching any collider.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			// Overwrites _refTarget with the collider just resolved.
			_refTarget = _refTargetSocket.GetData<WheelCollider>();
            // Returned boxed as a float.
            return _refTarget.sprungMass;
        }

        public override string GetTooltip()
        {
            return "sprungMass\r\n\r\nThe mass supported by this WheelCollider.\r\n\r\n";
        }
    }
}
