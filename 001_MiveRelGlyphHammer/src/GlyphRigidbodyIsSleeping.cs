/*
 * Graph node that samples Rigidbody.IsSleeping() during execution and publishes the result on a
 * bool plug. Unlike the getter nodes, the value is captured in retValue at execute time, so the
 * plug reflects the body's state as of the last run only.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody)})]
	[GlyphSupportsSocket(new Type[]{typeof(bool)})]
	[GlyphNode("Physics/Rigidbody/IsSleeping", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsSleeping ()")]
	public class GlyphRigidbodyIsSleeping : GlyphOp {
		public Rigidbody _refTarget;
		[GlyphDataSocket(
			typeof(Rigidbody), 
			true, 
			"Rigidbody", 
			null, 
			false, 
			true, 
			false, 
			hasPriority = true
		)]
		public GlyphDataSocket _refTargetSocket;
		public bool retValue;
		[GlyphDataPlug(
			typeof(bool), 
			"ResultGetData", 
			true, 
			"Boolean", 
			false, 
			false
		)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)  {
			if(!_refTargetSocket.isItemActive)  {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			retValue = _refTarget.IsSleeping();
			return base.Execute(addl);
		}
		// Returns the stored value without touching the Rigidbody; before any Execute it yields
		// false.
		public object ResultGetData()  {
			return retValue;
		}
		public override string GetTooltip()  { return
			"Bool Rigidbody.IsSleeping()\r\n" +
			"\r\nIs the rigidbody sleeping?\r\n" +
			"\r\n" +
			"";
		}
	}
}
