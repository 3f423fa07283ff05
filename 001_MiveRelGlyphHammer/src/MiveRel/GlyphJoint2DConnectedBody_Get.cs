/*
 * Returns the Rigidbody2D on the other end of a Joint2D through a data plug, read from the target
 * socket's joint whenever the plug is pulled.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel
{
namespace LanviVik
{
	[GlyphSupportsPlug(new System.Type[]{ typeof(Joint2D) })]
	[GlyphSupportsSocket(new System.Type[]{ typeof(Rigidbody2D) })]
	[GlyphNode("Physics/Joint2D/ConnectedBody", 100, 100, 0, 8, 0, 20, functionSignature="ConnectedBody_Get")]
	public class GlyphJoint2DConnectedBody_Get : GlyphNoOp {
		public Joint2D _refTarget;
		[GlyphDataSocket(typeof(Joint2D), true, "Joint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Rigidbody2D), "connectedBody_GetData", true, "connectedBody", false, false)]
		public GlyphDataPlug connectedBodyPlug;
		// The joint's connectedBody is returned as is, so a joint with no connected body yields
		// null; a missing target throws GlyphInvalidDataException.
		public object connectedBody_GetData() {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Joint2D>();
			return _refTarget.connectedBody;
		}

		public override string GetTooltip() {
			return "connectedBody\r\n\r\n"+"The Rigidbody2D object to which the other end of the joint is attached (ie, the object without the joint component)."+"\r\n\r\n";
		}
		
	}
}
}
