/*
 * Queries a WheelCollider for its ground contact as an execution step. Execute stores both results
 * of GetGroundHit in hitValue and retValue. The hit and Boolean plugs then read those fields, so
 * they report the last Execute and give only defaults before the first one.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/GetGroundHit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "GetGroundHit (hit)")]
    [GlyphSupportsPlug(typeof(WheelCollider))]
    [GlyphSupportsSocket(typeof(WheelHit), typeof(bool))]
    public class GlyphWheelColliderGetGroundHit : GlyphOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public WheelHit hitValue = default(WheelHit);
		
        [GlyphDataPlug(typeof(WheelHit), "hitGetData", true, "hit", false, false)]
        public GlyphDataPlug hitPlug;
		
		public bool retValue = default(bool);
		
        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			_refTarget = _refTargetSocket.GetData<WheelCollider>();
			
			// The call must assign its out argument, so hitValue is replaced on every run. A
			// contact from an earlier run never survives into a run that returns false.
			retValue = _refTarget.GetGroundHit(out hitValue);
			
			return base.Execute(addl);
        }


        public object hitGetData()
        {
            return hitValue;
        }

        /// <summary>
        /// Boxes the stored bool, which is false until Execute has run.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Bool WheelCollider.GetGroundHit(WheelHit& hit)\r\n\r\nGets ground collision data for the wheel.\r\n\r\nhit\r\n";
        }
    }
}
