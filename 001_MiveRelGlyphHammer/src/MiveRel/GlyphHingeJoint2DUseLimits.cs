/*
 * Sets a HingeJoint2D's useLimits flag when the node executes, then returns whatever the base
 * execution step yields. The joint must come through the priority target socket. The flag is taken
 * from its socket when that is active, otherwise from local_useLimits.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel
{
namespace LanviVik
{
	[GlyphSupportsPlug(new System.Type[]{ typeof(HingeJoint2D), typeof(System.Boolean) })]
	[GlyphNode("Physics/HingeJoint2D/UseLimits", 100, 100, 0, 8, 0, 20, functionSignature="UseLimits_Set")]
	public class GlyphHingeJoint2DUseLimits : GlyphOp {
		public HingeJoint2D _refTarget;
		[GlyphDataSocket(typeof(HingeJoint2D), true, "HingeJoint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Fallback flag, overwritten by every active read: if a first run reads true and a later
		// run finds the socket inactive, true is written again.
		public System.Boolean local_useLimits;
		[GlyphDataSocket(typeof(System.Boolean), true, "useLimits", "local_useLimits", false, true, false)]
		public GlyphDataSocket useLimitsSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<HingeJoint2D>();
			if (useLimitsSocket.isItemActive) {
				local_useLimits = useLimitsSocket.GetData<System.Boolean>();
			}
			_refTarget.useLimits = local_useLimits;

            return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "useLimits\r\n\r\n"+"Should limits be placed on the range of rotation?"+"\r\n\r\n";
		}
		
	}
}
}
