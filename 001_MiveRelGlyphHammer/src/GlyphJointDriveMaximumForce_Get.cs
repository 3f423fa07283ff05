/*
 * Reads maximumForce from a JointDrive value and exposes it as a float data plug.
 * maximumForce_GetData is the method named in the plug attribute. On each call it re-reads the
 * JointDrive socket, stores the copy in _refTarget and returns the float boxed as object. The plug
 * therefore tracks the current input rather than an earlier read.
 */
using System;
using UnityEngine;
using System.Linq;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.JointDrive) })]
	[GlyphSupportsSocketAttribute(new Type[] {typeof(System.Single) })]
	[GlyphNodeAttribute("Physics/JointDrive/MaximumForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MaximumForce_Get")]
	public class GlyphJointDriveMaximumForce_Get : GlyphNoOp
	{
		public UnityEngine.JointDrive _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.JointDrive), true, "JointDrive", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket; 
		
		//On Get - Return Single  with data member name = maximumForce
		[GlyphDataPlugAttribute(typeof(System.Single ), "maximumForce_GetData", true, "maximumForce", false, false)]
		public GlyphDataPlug maximumForcePlug;
		public object maximumForce_GetData()
		{
		    // An inactive JointDrive socket throws rather than returning a default drive's value.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.JointDrive>();
	
			return _refTarget.maximumForce;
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
