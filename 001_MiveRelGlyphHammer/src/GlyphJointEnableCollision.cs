/*
 * Writes a bool into a Joint's enableCollision property during execution. Execute requires an
 * active Joint socket and takes the joint from it. It then reads the bool socket when active, and
 * otherwise falls back to whatever local_enableCollision already holds. Joint is a class, so the
 * assignment changes the live component before control moves on through base.Execute.
 */
using System;
using UnityEngine;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.Joint), typeof(System.Boolean) })]
	[GlyphNodeAttribute("Physics/Joint/EnableCollision", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EnableCollision_Set")]
	public class GlyphJointEnableCollision : GlyphOp
	{
	
		public UnityEngine.Joint _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.Joint), true, "Joint", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket;
	
		//bool data member name = enableCollision
		public bool local_enableCollision;
		//enableCollision
	    [GlyphDataSocketAttribute( typeof(System.Boolean), true, "enableCollision", "local_enableCollision", false, true, false)]
		public GlyphDataSocket enableCollisionSocket;
	
		//enableCollision
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
		    // Checked before the bool is read, so a missing joint throws and local_enableCollision
		    // keeps its previous value.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.Joint>();
	
			// The value read here is stored in local_enableCollision, so a later run with this
			// socket inactive writes the same bool again.
			if (enableCollisionSocket.isItemActive) local_enableCollision = enableCollisionSocket.GetData<System.Boolean>();
			_refTarget.enableCollision = local_enableCollision;
	
			return base.Execute(addl);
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
