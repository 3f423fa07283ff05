/*
 * Reports a Joint's currentTorque through a Vector3 data plug, with no Execute override of its
 * own. currentTorque_GetData is the method named in the plug attribute. Each call re-reads the
 * Joint socket, overwrites _refTarget with the joint and returns the torque vector boxed as
 * object. Repeated reads follow whatever joint is connected at that moment.
 */
using System;
using UnityEngine;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.Joint) })]
	[GlyphSupportsSocketAttribute(new Type[] {typeof(UnityEngine.Vector3) })]
	[GlyphNodeAttribute("Physics/Joint/CurrentTorque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CurrentTorque_Get")]
	public class GlyphJointCurrentTorque_Get : GlyphNoOp
	{
		public UnityEngine.Joint _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.Joint), true, "Joint", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket; 
		
		//On Get - Return Vector3  with data member name = currentTorque
		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector3 ), "currentTorque_GetData", true, "currentTorque", false, false)]
		public GlyphDataPlug currentTorquePlug;
		public object currentTorque_GetData()
		{
		    // An inactive Joint socket throws rather than returning a zero vector, so a missing
		    // joint is never read as zero torque.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.Joint>();
	
			return _refTarget.currentTorque;
		}
		//currentTorque
		public override string GetTooltip()
		{
			return
			"currentTorque\r\n" +
			"\r\n" +
			"The torque applied by the solver to satisfy all constraints.\r\n" +
			"\r\n" +
			"";
		}
	
	}
}
