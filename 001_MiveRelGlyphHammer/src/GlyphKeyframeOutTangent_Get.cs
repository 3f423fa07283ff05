/*
 * Data-only node that outputs the outTangent of the Keyframe on its required socket as a float.
 * Each call to outTangent_GetData copies the keyframe into _refTarget and then reads the field
 * from that copy.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Keyframe/OutTangent", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OutTangent_Get")]
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Keyframe)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	public class GlyphKeyframeOutTangent_Get : GlyphNoOp
	{
		// Guaranteed reference
		public UnityEngine.Keyframe _refTarget = default(UnityEngine.Keyframe);
		
		// Guaranteed reference
		[GlyphDataSocketAttribute(typeof(UnityEngine.Keyframe), true, "Keyframe", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket = null;
		
		// Output data
		[GlyphDataPlugAttribute(typeof(float), "outTangent_GetData", true, "outTangent", false, false)]
		public GlyphDataPlug outTangentPlug = null;
		
		public object outTangent_GetData()
		{
			// The keyframe is mandatory. When the socket has no active item, the call throws
			// GlyphInvalidDataException instead of returning a stale value from _refTarget.
			if(_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.Keyframe>();
			}
			else
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
	
			return _refTarget.outTangent;
		}
		
		public override string GetTooltip()
		{
			return @"outTangent

Describes the tangent when leaving this point towards the next point in the curve.

";
		}
	}
} //end namespace MiveRel.GlyphHammer
