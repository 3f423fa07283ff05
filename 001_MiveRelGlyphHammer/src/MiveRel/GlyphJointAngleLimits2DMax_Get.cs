/*
 * Reads the max angle from a JointAngleLimits2D and offers it as a float data plug, fetching the
 * limits from the target socket each time the plug is pulled.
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
	[GlyphNode("Physics/JointAngleLimits2D/Max", 100, 100, 0, 8, 0, 20, functionSignature="Max_Get")]
	public class GlyphJointAngleLimits2DMax_Get : GlyphNoOp {
		public JointAngleLimits2D _refTarget;
		[GlyphDataSocket(typeof(JointAngleLimits2D), true, "JointAngleLimits2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Single), "max_GetData", true, "max", false, false)]
		public GlyphDataPlug maxPlug;
		// Throws GlyphInvalidDataException when no limits feed the target socket; otherwise the
		// struct is copied into _refTarget and its max returned, with nothing cached.
		public object max_GetData() {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<JointAngleLimits2D>();
			return _refTarget.max;
		}

		public override string GetTooltip() {
			return "max\r\n\r\n"+"Upper angular limit of rotation."+"\r\n\r\n";
		}
		
	}
}
}
