/*
 * Sets bounceMinVelocity on a JointLimits value and hands the changed limits on. Execute requires
 * an active JointLimits socket and copies its value into _refTarget. It then writes the float from
 * its socket, or the value already in local_bounceMinVelocity when that socket is inactive.
 * JointLimits is a struct, so only this node's copy changes, and the result reaches other nodes
 * via ResultGetData.
 */
using System;
using UnityEngine;
using System.Linq;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.JointLimits), typeof(System.Single) })]
	[GlyphNodeAttribute("Physics/JointLimits/BounceMinVelocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BounceMinVelocity_Set")]
	public class GlyphJointLimitsBounceMinVelocity : GlyphOp
	{
	
		public UnityEngine.JointLimits _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.JointLimits), true, "JointLimits", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket;
		// Returns the copy modified by the last Execute, boxed as object; the socket's own limits
		// are not altered.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.JointLimits), "ResultGetData", true, "JointLimits")]
		public GlyphDataPlug result;
	
		//float data member name = bounceMinVelocity
		public float local_bounceMinVelocity;
		//bounceMinVelocity
	    [GlyphDataSocketAttribute( typeof(System.Single), true, "bounceMinVelocity", "local_bounceMinVelocity", false, true, false)]
		public GlyphDataSocket bounceMinVelocitySocket;
	
		//bounceMinVelocity
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
		    // Checked before the float is read, so a missing limits value throws and
		    // local_bounceMinVelocity is left alone.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.JointLimits>();
	
			// Example: socket inactive and local_bounceMinVelocity at 0.5, so the copy gets 0.5
			// whatever the input held.
			if (bounceMinVelocitySocket.isItemActive) local_bounceMinVelocity = bounceMinVelocitySocket.GetData<System.Single>();
			_refTarget.bounceMinVelocity = local_bounceMinVelocity;
	
			return base.Execute(addl);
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
