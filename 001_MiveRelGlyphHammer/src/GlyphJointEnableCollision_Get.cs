/*
 * Reports a Joint's enableCollision flag through a bool data plug, with no Execute override. The
 * plug attribute names enableCollision_GetData as the source. Each call re-reads the Joint socket,
 * caches the joint in _refTarget and returns the flag boxed as object. Every read reflects the
 * joint connected at that time.
 */
using System;
using UnityEngine;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.Joint) })]
	[GlyphSupportsSocketAttribute(new Type[] {typeof(System.Boolean) })]
	[GlyphNodeAttribute("Physics/Joint/EnableCollision", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EnableCollision_Get")]
	public class GlyphJointEnableCollision_Get : GlyphNoOp
	{
		public UnityEngine.Joint _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.Joint), true, "Joint", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket; 
		
		//On Get - Return Boolean  with data member name = enableCollision
		[GlyphDataPlugAttribute(typeof(System.Boolean ), "enableCollision_GetData", true, "enableCollision", false, false)]
		public GlyphDataPlug enableCollisionPlug;
		public object enableCollision_GetData()
		{
		    // An inactive Joint socket throws rather than producing false, so "no joint" and
		    // "collision off" are never confused.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.Joint>();
	
			return _refTarget.enableCollision;
		}
		//enableCollision
		public override string GetTooltip()
		{
			return
			"enableCollision\r\n" +
			"\r\n" +
			"Enable collision between bodies connected with the joint.\r\n" +
			"\r\n" +
			"";
		}
	
	}
}
