/*
 * Reads bounceMinVelocity from a JointLimits value and exposes it as a float data plug. The plug
 * attribute points reads at bounceMinVelocity_GetData. That method fetches the limits from the
 * socket on every call, keeps the copy in _refTarget and returns the float boxed as object.
 * Nothing from an earlier read is reused.
 */
using System;
using UnityEngine;
using System.Linq;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.JointLimits) })]
	[GlyphSupportsSocketAttribute(new Type[] {typeof(System.Single) })]
	[GlyphNodeAttribute("Physics/JointLimits/BounceMinVelocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BounceMinVelocity_Get")]
	public class GlyphJointLimitsBounceMinVelocity_Get : GlyphNoOp
	{
		public UnityEngine.JointLimits _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.JointLimits), true, "JointLimits", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket; 
		
		//On Get - Return Single  with data member name = bounceMinVelocity
		[GlyphDataPlugAttribute(typeof(System.Single ), "bounceMinVelocity_GetData", true, "bounceMinVelocity", false, false)]
		public GlyphDataPlug bounceMinVelocityPlug;
		public object bounceMinVelocity_GetData()
		{
		    // An inactive JointLimits socket throws instead of reporting a value for limits that
		    // were never supplied.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.JointLimits>();
	
			return _refTarget.bounceMinVelocity;
		}
		//bounceMinVelocity
		public override string GetTooltip()
		{
			return
			"bounceMinVelocity\r\n" +
			"\r\n" +
			"The minimum impact velocity which will cause the joint to bounce.\r\n" +
			"\r\n" +
			"";
		}
	
	}
}
