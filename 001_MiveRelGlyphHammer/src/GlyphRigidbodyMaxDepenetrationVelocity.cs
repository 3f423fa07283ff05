/*
 * Graph node that writes a Rigidbody's maxDepenetrationVelocity when executed, then continues
 * through the base Execute. The Rigidbody socket is marked hasPriority in its attribute and must
 * be active; the velocity socket is optional and backed by local_maxDepenetrationVelocity.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody),typeof(float)})]
	[GlyphNode("Physics/Rigidbody/MaxDepenetrationVelocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxDepenetrationVelocity_Set")]
	public class GlyphRigidbodyMaxDepenetrationVelocity : GlyphOp {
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
		public float local_maxDepenetrationVelocity;
		[GlyphDataSocket(
			typeof(float), 
			true, 
			"maxDepenetrationVelocity", 
			"local_maxDepenetrationVelocity", 
			false, 
			true, 
			false
		)]
		public GlyphDataSocket maxDepenetrationVelocitySocket;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// Checked before reading any input, so a missing body stops the node with no property
			// written.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// With no active velocity input the stored field is written as it stands, so a value
			// from an earlier run persists; an unset field writes 0.
			if(maxDepenetrationVelocitySocket.isItemActive) { local_maxDepenetrationVelocity = maxDepenetrationVelocitySocket.GetData<float>(); }
			_refTarget.maxDepenetrationVelocity = local_maxDepenetrationVelocity;
			return base.Execute(addl);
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
