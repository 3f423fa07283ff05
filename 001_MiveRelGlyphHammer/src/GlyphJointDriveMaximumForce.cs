/*
 * Sets maximumForce on a JointDrive value and passes the changed value on. Execute requires an
 * active JointDrive socket and copies the drive from it into _refTarget. It then writes the float
 * from its socket, or the value already in local_maximumForce when that socket is inactive.
 * JointDrive is a struct, so the write changes only this node's copy. Other nodes see the result
 * through the result plug.
 */
using System;
using UnityEngine;
using System.Linq;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.JointDrive), typeof(System.Single) })]
	[GlyphNodeAttribute("Physics/JointDrive/MaximumForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MaximumForce_Set")]
	public class GlyphJointDriveMaximumForce : GlyphOp
	{
	
		public UnityEngine.JointDrive _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.JointDrive), true, "JointDrive", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket;
		// Returns the copy stored by the last Execute, boxed as object, so readers get the
		// modified drive rather than the socket's input.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.JointDrive), "ResultGetData", true, "JointDrive")]
		public GlyphDataPlug result;
	
		//float data member name = maximumForce
		public float local_maximumForce;
		//maximumForce
	    [GlyphDataSocketAttribute( typeof(System.Single), true, "maximumForce", "local_maximumForce", false, true, false)]
		public GlyphDataSocket maximumForceSocket;
	
		//maximumForce
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
		    // Checked before the float is read, so a missing drive throws and local_maximumForce
		    // is left as it was.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.JointDrive>();
	
			if (maximumForceSocket.isItemActive) local_maximumForce = maximumForceSocket.GetData<System.Single>();
			_refTarget.maximumForce = local_maximumForce;
	
			return base.Execute(addl);
		}
	
		//maximumForce
		public override string GetTooltip()
		{
			return
			"maximumForce\r\n" +
			"\r\n" +
			"Amount of force applied to push the object toward the defined direction.\r\n" +
			"\r\n" +
			"";
		}
	}
}
