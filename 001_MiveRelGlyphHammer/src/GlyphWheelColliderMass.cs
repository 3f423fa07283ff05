/*
 * Sets a WheelCollider's mass from node-graph inputs. Execute resolves the target and refreshes
 * local_mass only from an active mass socket. It then writes local_mass to the collider and
 * returns the base Execute result.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/Mass", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "Mass_Set")]
    [GlyphSupportsPlug(typeof(WheelCollider), typeof(float))]
    public class GlyphWheelColliderMass : GlyphOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Carries the last mass between runs. A run fed 40 stores 40, and a later run with the
		/// socket inactive writes 40 again; the field starts at 0.
		/// </summary>
		public float local_mass = 0f;
		
		[GlyphDataSocket(typeof(float), true, "mass", "local_mass", false, true, false)]
		public GlyphDataSocket massSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			_refTarget = _refTargetSocket.GetData<WheelCollider>();
			
			if (massSocket.isItemActive)
			{
				local_mass = massSocket.GetData<float>();
			}
			
			_refTarget.mass = local_mass;
			
			return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "mass\r\n\r\nThe mass of the wheel, expressed in kilograms. Must be larger than zero. Typical values would be in range (20,80).\r\n\r\n";
        }
    }
}
