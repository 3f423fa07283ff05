/*
 * Sets positionDamper on a JointDrive value and offers the changed value on a result plug. Execute
 * requires an active JointDrive socket and copies the drive into _refTarget. It then writes the
 * float socket's value, or the value already in local_positionDamper when that socket is inactive.
 * JointDrive is a struct, so the edit lands on this node's copy only. Downstream nodes pick it up
 * from ResultGetData after Execute has run.
 */
using System;
using UnityEngine;
using System.Linq;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.JointDrive), typeof(System.Single) })]
	[GlyphNodeAttribute("Physics/JointDrive/PositionDamper", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PositionDamper_Set")]
	public class GlyphJointDrivePositionDamper : GlyphOp
	{
	
		public UnityEngine.JointDrive _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.JointDrive), true, "JointDrive", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket;
		// Hands out the drive as last modified by Execute, boxed as object. If read before
		// Execute, it holds no damper change from this node.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.JointDrive), "ResultGetData", true, "JointDrive")]
		public GlyphDataPlug result;
	
		//float data member name = positionDamper
		public float local_positionDamper;
		//positionDamper
	    [GlyphDataSocketAttribute( typeof(System.Single), true, "positionDamper", "local_positionDamper", false, true, false)]
		public GlyphDataSocket positionDamperSocket;
	
		//positionDamper
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.JointDrive>();
	
			// Example: socket inactive and local_positionDamper at 5, so the copied drive gets 5
			// regardless of its incoming damper.
			if (positionDamperSocket.isItemActive) local_positionDamper = positionDamperSocket.GetData<System.Single>();
			_refTarget.positionDamper = local_positionDamper;
	
			return base.Execute(addl);
		}
	
		//positionDamper
		public override string GetTooltip()
		{
			return
			"positionDamper\r\n" +
			"\r\n" +
			"Resistance strength against the Position Spring. Only used if mode includes Position.\r\n" +
			"\r\n" +
			"";
		}
	}
}
