/*
 * Data-only node that outputs the value of the Keyframe on its required socket as a float.
 * value_GetData refreshes _refTarget from the socket on every call before reading the field.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Keyframe/Value", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Value_Get")]
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Keyframe)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	public class GlyphKeyframeValue_Get : GlyphNoOp
	{
		// Guaranteed reference
		public UnityEngine.Keyframe _refTarget = default(UnityEngine.Keyframe);
		
		// Guaranteed reference
		[GlyphDataSocketAttribute(typeof(UnityEngine.Keyframe), true, "Keyframe", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket = null;
		
		// Output data
		[GlyphDataPlugAttribute(typeof(float), "value_GetData", true, "value", false, false)]
		public GlyphDataPlug valuePlug = null;
		
		public object value_GetData()
		{
			// The keyframe must be supplied. If the socket is inactive, the call throws
			// GlyphInvalidDataException rather than returning a value from an earlier keyframe.
			if(_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.Keyframe>();
			}
			else
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
	
			return _refTarget.value;
		}
		
		public override string GetTooltip()
		{
			return @"value

The value of the curve at keyframe.

";
		}
	}
} //end namespace MiveRel.GlyphHammer
