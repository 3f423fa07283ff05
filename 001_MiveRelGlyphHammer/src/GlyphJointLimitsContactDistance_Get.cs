/*
 * Reads contactDistance from a JointLimits value and exposes it as a float data plug. Reads are
 * routed to contactDistance_GetData, as the plug attribute names. It re-reads the JointLimits
 * socket on each call, stores the copy in _refTarget and returns the distance boxed as object.
 * Results always match the limits connected at that time.
 */
using System;
using UnityEngine;
using System.Linq;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.JointLimits) })]
	[GlyphSupportsSocketAttribute(new Type[] {typeof(System.Single) })]
	[GlyphNodeAttribute("Physics/JointLimits/ContactDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ContactDistance_Get")]
	public class GlyphJointLimitsContactDistance_Get : GlyphNoOp
	{
		public UnityEngine.JointLimits _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.JointLimits), true, "JointLimits", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket; 
		
		//On Get - Return Single  with data member name = contactDistance
		[GlyphDataPlugAttribute(typeof(System.Single ), "contactDistance_GetData", true, "contactDistance", false, false)]
		public GlyphDataPlug contactDistancePlug;
		public object contactDistance_GetData()
		{
		    // An inactive JointLimits socket throws instead of yielding a distance from missing
		    // limits.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.JointLimits>();
	
			return _refTarget.contactDistance;
		}
		//contactDistance
		public override string GetTooltip()
		{
			return
			"contactDistance\r\n" +
			"\r\n" +
			"Distance inside the limit value at which the limit will be considered to be active by the solver.\r\n" +
			"\r\n" +
			"";
		}
	
	}
}
