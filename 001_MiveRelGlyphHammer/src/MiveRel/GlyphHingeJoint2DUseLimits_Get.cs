/*
 * Offers a HingeJoint2D's useLimits flag on a data plug, read on demand from the joint in the
 * target socket; the node does no work on execution.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel
{
namespace LanviVik
{
	[GlyphSupportsPlug(new System.Type[]{ typeof(HingeJoint2D) })]
	[GlyphSupportsSocket(new System.Type[]{ typeof(System.Boolean) })]
	[GlyphNode("Physics/HingeJoint2D/UseLimits", 100, 100, 0, 8, 0, 20, functionSignature="UseLimits_Get")]
	public class GlyphHingeJoint2DUseLimits_Get : GlyphNoOp {
		public HingeJoint2D _refTarget;
		[GlyphDataSocket(typeof(HingeJoint2D), true, "HingeJoint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Boolean), "useLimits_GetData", true, "useLimits", false, false)]
		public GlyphDataPlug useLimitsPlug;
		// Re-fetches the joint on every call and caches nothing, so each read reflects the joint's
		// current flag; an inactive target socket throws GlyphInvalidDataException.
		public object useLimits_GetData() {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<HingeJoint2D>();
			return _refTarget.useLimits;
		}

		public override string GetTooltip() {
			return "useLimits\r\n\r\n"+"Should limits be placed on the range of rotation?"+"\r\n\r\n";
		}
		
	}
}
}
