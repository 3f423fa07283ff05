/*
 * Sets bounciness on a JointLimits value and passes the altered limits on through the result plug.
 * Execute requires an active JointLimits socket and copies the limits into _refTarget. It then
 * assigns the float socket's value, or the value already in local_bounciness when that socket is
 * inactive. JointLimits is a struct, so the edit stays in this node's copy until read through
 * ResultGetData.
 */
using System;
using UnityEngine;
using System.Linq;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.JointLimits), typeof(System.Single) })]
	[GlyphNodeAttribute("Physics/JointLimits/Bounciness", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Bounciness_Set")]
	public class GlyphJointLimitsBounciness : GlyphOp
	{
	
		public UnityEngine.JointLimits _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.JointLimits), true, "JointLimits", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket;
		// Returns the copy changed by the last Execute, boxed as object, so consumers see the new
		// bounciness.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.JointLimits), "ResultGetData", true, "JointLimits")]
		public GlyphDataPlug result;
	
		//float data member name = bounciness
		public float local_bounciness;
		//bounciness
	    [GlyphDataSocketAttribute( typeof(System.Single), true, "bounciness", "local_bounciness", false, true, false)]
		public GlyphDataSocket bouncinessSocket;
	
		//bounciness
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
		    // Runs before the float read, so a missing limits value throws and local_bounciness is
		    // untouched.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.JointLimits>();
	
			// A value read here is kept in local_bounciness and reused on any later run where this
			// socket is inactive.
			if (bouncinessSocket.isItemActive) local_bounciness = bouncinessSocket.GetData<System.Single>();
			_refTarget.bounciness = local_bounciness;
	
			return base.Execute(addl);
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
