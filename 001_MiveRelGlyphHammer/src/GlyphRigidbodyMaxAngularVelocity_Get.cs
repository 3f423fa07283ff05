/*
 * Data node that reports a Rigidbody's maxAngularVelocity on a float plug, which the plug
 * attribute binds by name to maxAngularVelocity_GetData; it has no execution step.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	[GlyphNode("Physics/Rigidbody/MaxAngularVelocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxAngularVelocity_Get")]
	public class GlyphRigidbodyMaxAngularVelocity_Get : GlyphNoOp {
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
			"maxAngularVelocity_GetData", 
			true, 
			"maxAngularVelocity", 
			false, 
			false
		)]
		public GlyphDataPlug maxAngularVelocityPlug;
		// Fetches the Rigidbody from the socket on every read, overwriting _refTarget, and returns
		// the current cap boxed as object; an inactive socket throws GlyphInvalidDataException.
		public object maxAngularVelocity_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			return _refTarget.maxAngularVelocity;
		}
		public override string GetTooltip() {
			return
			"maxAngularVelocity\r\n" +
			"\r\nThe maximimum angular velocity of the rigidbody. (Default 7) range { 0, infinity }.\r\n" +
			"\r\n" +
			"";
		}
	}
}
