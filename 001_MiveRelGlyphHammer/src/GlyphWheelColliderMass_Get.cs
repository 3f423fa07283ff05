/*
 * Fetches a WheelCollider's mass for the node graph. mass_GetData, the plug's data method,
 * resolves the target through its socket each time it is called and returns the current mass, so
 * no mass is held between reads.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/Mass", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "Mass_Get")]
    [GlyphSupportsPlug(typeof(WheelCollider))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphWheelColliderMass_Get : GlyphNoOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        // <summary>
        // mass
        // 
		// The mass of the wheel, expressed in kilograms. Must be larger than zero. Typical values would be in range (20,80).
		// 
        // </summary>
        [GlyphDataPlug(typeof(float), "mass_GetData", true, "mass", false, false)]
        public GlyphDataPlug massPlug;

        public object mass_GetData()
        {
            // An inactive target socket throws GlyphInvalidDataException; there is no fallback
            // collider.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			// The collider is kept in _refTarget, which is overwritten on each read.
			_refTarget = _refTargetSocket.GetData<WheelCollider>();
            // Returned boxed as object; unbox as float.
            return _refTarget.mass;
        }

        public override string GetTooltip()
        {
            return "mass\r\n\r\nThe mass of the wheel, expressed in kilograms. Must be larger than zero. Typical values would be in range (20,80).\r\n\r\n";
        }
    }
}
