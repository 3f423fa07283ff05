/*
 * Reads the max field of a JointLimits value and exposes it as a float data plug. The plug
 * attribute sends reads to max_GetData. That method re-reads the JointLimits socket each time,
 * keeps the copy in _refTarget and returns max boxed as object. Each read follows the current
 * input.
 */
using System;
using UnityEngine;
using System.Linq;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.JointLimits) })]
	[GlyphSupportsSocketAttribute(new Type[] {typeof(System.Single) })]
	[GlyphNodeAttribute("Physics/JointLimits/Max", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Max_Get")]
	public class GlyphJointLimitsMax_Get : GlyphNoOp
	{
		public UnityEngine.JointLimits _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.JointLimits), true, "JointLimits", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket; 
		
		//On Get - Return Single  with data member name = max
		[GlyphDataPlugAttribute(typeof(System.Single ), "max_GetData", true, "max", false, false)]
		public GlyphDataPlug maxPlug;
		public object max_GetData()
		{
		    // Throws for an inactive JointLimits socket rather than reporting an upper limit for
		    // limits that were not supplied.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.JointLimits>();
	
			return _refTarget.max;
		}
		//max
		public override string GetTooltip()
		{
			return
			"max\r\n" +
			"\r\n" +
			"The upper angular limit (in degrees) of the joint.\r\n" +
			"\r\n" +
			"";
		}
	
	}
}
