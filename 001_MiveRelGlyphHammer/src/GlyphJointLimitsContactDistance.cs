/*
 * Sets contactDistance on a JointLimits value and passes the result on through the result plug.
 * Execute needs an active JointLimits socket and copies its value into _refTarget. It then writes
 * the float from its socket, or the value already in local_contactDistance when that socket is
 * inactive. JointLimits is a struct, so the socket's source is not changed. Only the copy returned
 * by ResultGetData carries the new distance.
 */
using System;
using UnityEngine;
using System.Linq;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.JointLimits), typeof(System.Single) })]
	[GlyphNodeAttribute("Physics/JointLimits/ContactDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ContactDistance_Set")]
	public class GlyphJointLimitsContactDistance : GlyphOp
	{
	
		public UnityEngine.JointLimits _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.JointLimits), true, "JointLimits", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket;
		// Boxes and returns the copy from the last Execute; reading it before Execute gives limits
		// without this node's change.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.JointLimits), "ResultGetData", true, "JointLimits")]
		public GlyphDataPlug result;
	
		//float data member name = contactDistance
		public float local_contactDistance;
		//contactDistance
	    [GlyphDataSocketAttribute( typeof(System.Single), true, "contactDistance", "local_contactDistance", false, true, false)]
		public GlyphDataSocket contactDistanceSocket;
	
		//contactDistance
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
		    // Comes first, so a missing limits value throws before local_contactDistance could be
		    // replaced.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.JointLimits>();
	
			// Example: socket active with 0.1, so local_contactDistance becomes 0.1 and stays 0.1
			// for later runs with the socket inactive.
			if (contactDistanceSocket.isItemActive) local_contactDistance = contactDistanceSocket.GetData<System.Single>();
			_refTarget.contactDistance = local_contactDistance;
	
			return base.Execute(addl);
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
