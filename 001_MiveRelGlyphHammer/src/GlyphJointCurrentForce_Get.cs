/*
 * Reports a Joint's currentForce through a Vector3 data plug. The class overrides no Execute. The
 * value comes from currentForce_GetData, the method named in the plug attribute. On every call it
 * re-reads the Joint socket, stores the joint in _refTarget and returns the force vector boxed as
 * object. A downstream read therefore reflects the joint currently connected, not an earlier one.
 */
using System;
using UnityEngine;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.Joint) })]
	[GlyphSupportsSocketAttribute(new Type[] {typeof(UnityEngine.Vector3) })]
	[GlyphNodeAttribute("Physics/Joint/CurrentForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CurrentForce_Get")]
	public class GlyphJointCurrentForce_Get : GlyphNoOp
	{
		public UnityEngine.Joint _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.Joint), true, "Joint", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket; 
		
		//On Get - Return Vector3  with data member name = currentForce
		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector3 ), "currentForce_GetData", true, "currentForce", false, false)]
		public GlyphDataPlug currentForcePlug;
		public object currentForce_GetData()
		{
		    // An inactive Joint socket throws instead of yielding a zero vector, so callers never
		    // see a made-up force.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.Joint>();
	
			return _refTarget.currentForce;
		}
		//currentForce
		public override string GetTooltip()
		{
			return
			"currentForce\r\n" +
			"\r\n" +
			"The force applied by the solver to satisfy all constraints.\r\n" +
			"\r\n" +
			"";
		}
	
	}
}
