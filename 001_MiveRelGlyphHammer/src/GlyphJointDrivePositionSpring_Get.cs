/*
 * Reads positionSpring from a JointDrive value and exposes it through a float data plug. The plug
 * attribute routes reads to positionSpring_GetData. That method re-fetches the drive from its
 * socket on every call, replaces _refTarget with the copy and returns the spring value boxed as
 * object. Successive reads follow the connected input.
 */
using System;
using UnityEngine;
using System.Linq;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.JointDrive) })]
	[GlyphSupportsSocketAttribute(new Type[] {typeof(System.Single) })]
	[GlyphNodeAttribute("Physics/JointDrive/PositionSpring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PositionSpring_Get")]
	public class GlyphJointDrivePositionSpring_Get : GlyphNoOp
	{
		public UnityEngine.JointDrive _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.JointDrive), true, "JointDrive", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket; 
		
		//On Get - Return Single  with data member name = positionSpring
		[GlyphDataPlugAttribute(typeof(System.Single ), "positionSpring_GetData", true, "positionSpring", false, false)]
		public GlyphDataPlug positionSpringPlug;
		public object positionSpring_GetData()
		{
		    // An inactive JointDrive socket throws rather than letting a stale or default drive be
		    // read.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.JointDrive>();
	
			return _refTarget.positionSpring;
		}
		//positionSpring
		public override string GetTooltip()
		{
			return
			"positionSpring\r\n" +
			"\r\n" +
			"Strength of a rubber-band pull toward the defined direction. Only used if mode includes Position.\r\n" +
			"\r\n" +
			"";
		}
	
	}
}
