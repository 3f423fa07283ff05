/*
 * Writes a float into the connectedMassScale property of a Joint when the graph executes. Execute
 * first requires an active Joint socket and reads the joint from it. It then takes the float from
 * its own socket when that socket is active, and otherwise reuses whatever
 * local_connectedMassScale already holds. Joint is a class, so the write changes the live
 * component; control then continues through base.Execute.
 */
using System;
using UnityEngine;
using System.Linq;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.Joint), typeof(System.Single) })]
	[GlyphNodeAttribute("Physics/Joint/ConnectedMassScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ConnectedMassScale_Set")]
	public class GlyphJointConnectedMassScale : GlyphOp
	{
	
		public UnityEngine.Joint _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.Joint), true, "Joint", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket;
	
		//float data member name = connectedMassScale
		public float local_connectedMassScale;
		//connectedMassScale
	    [GlyphDataSocketAttribute( typeof(System.Single), true, "connectedMassScale", "local_connectedMassScale", false, true, false)]
		public GlyphDataSocket connectedMassScaleSocket;
	
		//connectedMassScale
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
		    // The target check runs before the float socket is read, so an inactive Joint socket
		    // throws and leaves local_connectedMassScale unchanged.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.Joint>();
	
			if (connectedMassScaleSocket.isItemActive) local_connectedMassScale = connectedMassScaleSocket.GetData<System.Single>();
			// Example: float socket inactive and local_connectedMassScale at 2, so the joint gets
			// 2 whatever it held before.
			_refTarget.connectedMassScale = local_connectedMassScale;
	
			return base.Execute(addl);
		}
	
		//connectedMassScale
		public override string GetTooltip()
		{
			return
			"connectedMassScale\r\n" +
			"\r\n" +
			"The scale to apply to the inverse mass and inertia tensor of the connected body prior to solving the constraints.\r\n" +
			"\r\n" +
			"";
		}
	}
}
