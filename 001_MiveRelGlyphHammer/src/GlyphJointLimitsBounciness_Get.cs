/*
 * Reads bounciness from a JointLimits value and offers it through a float data plug. The plug
 * attribute names bounciness_GetData as its source. Every call re-fetches the limits from the
 * socket, overwrites _refTarget with the copy and returns the float boxed as object. Each read
 * follows the current input.
 */
using System;
using UnityEngine;
using System.Linq;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.JointLimits) })]
	[GlyphSupportsSocketAttribute(new Type[] {typeof(System.Single) })]
	[GlyphNodeAttribute("Physics/JointLimits/Bounciness", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Bounciness_Get")]
	public class GlyphJointLimitsBounciness_Get : GlyphNoOp
	{
		public UnityEngine.JointLimits _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.JointLimits), true, "JointLimits", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket; 
		
		//On Get - Return Single  with data member name = bounciness
		[GlyphDataPlugAttribute(typeof(System.Single ), "bounciness_GetData", true, "bounciness", false, false)]
		public GlyphDataPlug bouncinessPlug;
		public object bounciness_GetData()
		{
		    // Throws for an inactive JointLimits socket rather than reading bounciness from limits
		    // that are not there.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.JointLimits>();
	
			return _refTarget.bounciness;
		}
		//bounciness
		public override string GetTooltip()
		{
			return
			"bounciness\r\n" +
			"\r\n" +
			"Determines the size of the bounce when the joint hits it's limit. Also known as restitution.\r\n" +
			"\r\n" +
			"";
		}
	
	}
}
