/*
 * Offers the min angle of a JointAngleLimits2D as a float data plug, read from the target socket's
 * limits whenever the plug is pulled; execution does nothing.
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
	[GlyphSupportsPlug(new System.Type[]{ typeof(JointAngleLimits2D) })]
	[GlyphSupportsSocket(new System.Type[]{ typeof(System.Single) })]
	[GlyphNode("Physics/JointAngleLimits2D/Min", 100, 100, 0, 8, 0, 20, functionSignature="Min_Get")]
	public class GlyphJointAngleLimits2DMin_Get : GlyphNoOp {
		public JointAngleLimits2D _refTarget;
		[GlyphDataSocket(typeof(JointAngleLimits2D), true, "JointAngleLimits2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Single), "min_GetData", true, "min", false, false)]
		public GlyphDataPlug minPlug;
		// An inactive target socket raises GlyphInvalidDataException; otherwise the limits are
		// copied into _refTarget and their min returned, with no caching.
		public object min_GetData() {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<JointAngleLimits2D>();
			return _refTarget.min;
		}

		public override string GetTooltip() {
			return "min\r\n\r\n"+"Lower angular limit of rotation."+"\r\n\r\n";
		}
		
	}
}
}
