/*
 * Data-only node that reads the inTangent of a Keyframe supplied on its required socket and
 * outputs it as a float. All the work happens inside inTangent_GetData, which refreshes _refTarget
 * from the socket on every call.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Keyframe/InTangent", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InTangent_Get")]
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Keyframe)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	public class GlyphKeyframeInTangent_Get : GlyphNoOp
	{
		// Guaranteed reference
		public UnityEngine.Keyframe _refTarget = default(UnityEngine.Keyframe);
		
		// Guaranteed reference
		[GlyphDataSocketAttribute(typeof(UnityEngine.Keyframe), true, "Keyframe", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket = null;
		
		// Output data
		[GlyphDataPlugAttribute(typeof(float), "inTangent_GetData", true, "inTangent", false, false)]
		public GlyphDataPlug inTangentPlug = null;
		
		public object inTangent_GetData()
		{
			// Unlike the setter's value input, there is no fallback here. An inactive keyframe
			// socket throws GlyphInvalidDataException rather than reusing the last stored
			// keyframe.
			if(_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.Keyframe>();
			}
			else
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
	
			return _refTarget.inTangent;
		}
		
		public override string GetTooltip()
		{
			return @"inTangent

Describes the tangent when approaching this point from the previous point in the curve.

";
		}
	}
} //end namespace MiveRel.GlyphHammer
