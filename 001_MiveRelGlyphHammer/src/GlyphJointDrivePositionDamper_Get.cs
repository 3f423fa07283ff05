/*
 * Reads positionDamper from a JointDrive value and exposes it as a float data plug. The plug
 * attribute names positionDamper_GetData as its source. Each call fetches the drive afresh from
 * the socket, keeps the copy in _refTarget and returns the damper boxed as object. No value is
 * carried over between reads.
 */
using System;
using UnityEngine;
using System.Linq;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.JointDrive) })]
	[GlyphSupportsSocketAttribute(new Type[] {typeof(System.Single) })]
	[GlyphNodeAttribute("Physics/JointDrive/PositionDamper", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PositionDamper_Get")]
	public class GlyphJointDrivePositionDamper_Get : GlyphNoOp
	{
		public UnityEngine.JointDrive _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.JointDrive), true, "JointDrive", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket; 
		
		//On Get - Return Single  with data member name = positionDamper
		[GlyphDataPlugAttribute(typeof(System.Single ), "positionDamper_GetData", true, "positionDamper", false, false)]
		public GlyphDataPlug positionDamperPlug;
		public object positionDamper_GetData()
		{
		    // Throws for an inactive JointDrive socket instead of reporting a damper value for a
		    // drive that is not there.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.JointDrive>();
	
			return _refTarget.positionDamper;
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
