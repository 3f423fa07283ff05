/*
 * Data node that exposes a Rigidbody's maxDepenetrationVelocity on a float plug bound by name to
 * maxDepenetrationVelocity_GetData; no value is kept between reads.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	[GlyphNode("Physics/Rigidbody/MaxDepenetrationVelocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxDepenetrationVelocity_Get")]
	public class GlyphRigidbodyMaxDepenetrationVelocity_Get : GlyphNoOp {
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
		[GlyphDataPlug(
			typeof(float), 
			"maxDepenetrationVelocity_GetData", 
			true, 
			"maxDepenetrationVelocity", 
			false, 
			false
		)]
		public GlyphDataPlug maxDepenetrationVelocityPlug;
		// Each call reads the Rigidbody socket again and returns the live property, so two reads
		// can differ if the body changes between them; without an active Rigidbody it throws.
		public object maxDepenetrationVelocity_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			return _refTarget.maxDepenetrationVelocity;
		}
		public override string GetTooltip() {
			return
			"maxDepenetrationVelocity\r\n" +
			"\r\nMaximum velocity of a rigidbody when moving out of penetrating state.\r\n" +
			"\r\n" +
			"";
		}
	}
}
