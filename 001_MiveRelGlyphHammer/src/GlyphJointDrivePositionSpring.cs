/*
 * Sets positionSpring on a JointDrive value and passes the altered drive on through the result
 * plug. Execute demands an active JointDrive socket and copies that drive into _refTarget. It then
 * assigns the float socket's value, or the value already in local_positionSpring when the socket
 * is inactive. JointDrive is a struct, so the change stays in this node's copy until something
 * reads ResultGetData.
 */
using System;
using UnityEngine;
using System.Linq;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.JointDrive), typeof(System.Single) })]
	[GlyphNodeAttribute("Physics/JointDrive/PositionSpring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PositionSpring_Set")]
	public class GlyphJointDrivePositionSpring : GlyphOp
	{
	
		public UnityEngine.JointDrive _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.JointDrive), true, "JointDrive", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket;
		// Returns the boxed copy from the last Execute, so the spring change is visible only
		// through this plug.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.JointDrive), "ResultGetData", true, "JointDrive")]
		public GlyphDataPlug result;
	
		//float data member name = positionSpring
		public float local_positionSpring;
		//positionSpring
	    [GlyphDataSocketAttribute( typeof(System.Single), true, "positionSpring", "local_positionSpring", false, true, false)]
		public GlyphDataSocket positionSpringSocket;
	
		//positionSpring
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
		    // Runs first, so a missing drive throws before local_positionSpring could be
		    // overwritten.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.JointDrive>();
	
			if (positionSpringSocket.isItemActive) local_positionSpring = positionSpringSocket.GetData<System.Single>();
			_refTarget.positionSpring = local_positionSpring;
	
			return base.Execute(addl);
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
