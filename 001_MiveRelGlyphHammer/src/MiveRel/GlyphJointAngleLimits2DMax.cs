/*
 * Sets the max of a JointAngleLimits2D during execution and passes the updated limits on through a
 * result plug. Because JointAngleLimits2D is a struct, GetData hands the node its own copy. The
 * new max therefore lives in _refTarget and reaches other nodes only through ResultGetData, not
 * through whatever supplied the limits.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using System.Linq;
using MiveRel.GlyphHammer;

namespace MiveRel
{
namespace LanviVik
{
	[GlyphSupportsPlug(new System.Type[]{ typeof(JointAngleLimits2D), typeof(System.Single) })]
	[GlyphNode("Physics/JointAngleLimits2D/Max", 100, 100, 0, 8, 0, 20, functionSignature="Max_Set")]
	public class GlyphJointAngleLimits2DMax : GlyphOp {
		public JointAngleLimits2D _refTarget;
		[GlyphDataSocket(typeof(JointAngleLimits2D), true, "JointAngleLimits2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns the limits as last set by Execute; before any execution it returns _refTarget's
		// initial value.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(JointAngleLimits2D), "ResultGetData", true, "JointAngleLimits2D")]
		public GlyphDataPlug result;

		public System.Single local_max;
		[GlyphDataSocket(typeof(System.Single), true, "max", "local_max", false, true, false)]
		public GlyphDataSocket maxSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<JointAngleLimits2D>();
			if (maxSocket.isItemActive) {
				local_max = maxSocket.GetData<System.Single>();
			}
			_refTarget.max = local_max;

            return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "max\r\n\r\n"+"Upper angular limit of rotation."+"\r\n\r\n";
		}
		
	}
}
}
