/*
 * Sets which Rigidbody2D a Joint2D is connected to when the node executes, then continues with the
 * base execution result. The joint must arrive on the priority target socket. The body comes from
 * connectedBodySocket when active, otherwise from local_connectedBody.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel
{
namespace LanviVik
{
	[GlyphSupportsPlug(new System.Type[]{ typeof(Joint2D), typeof(Rigidbody2D) })]
	[GlyphNode("Physics/Joint2D/ConnectedBody", 100, 100, 0, 8, 0, 20, functionSignature="ConnectedBody_Set")]
	public class GlyphJoint2DConnectedBody : GlyphOp {
		public Joint2D _refTarget;
		[GlyphDataSocket(typeof(Joint2D), true, "Joint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		public Rigidbody2D local_connectedBody;
		// Unlike the value sockets of the other setters, this attribute names no local field. Even
		// so, local_connectedBody still supplies the body that is written whenever this socket is
		// inactive.
		[GlyphDataSocket(typeof(Rigidbody2D), true, "connectedBody", null, false, true, false)]
		public GlyphDataSocket connectedBodySocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<Joint2D>();
			if (connectedBodySocket.isItemActive) {
				local_connectedBody = connectedBodySocket.GetData<Rigidbody2D>();
			}
			_refTarget.connectedBody = local_connectedBody;

            return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "connectedBody\r\n\r\n"+"The Rigidbody2D object to which the other end of the joint is attached (ie, the object without the joint component)."+"\r\n\r\n";
		}
		
	}
}
}
