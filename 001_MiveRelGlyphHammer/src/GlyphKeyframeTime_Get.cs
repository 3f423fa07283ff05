/*
 * Data-only node that outputs the time of the Keyframe on its required socket as a float.
 * time_GetData copies the keyframe into _refTarget on each call and then reads the field from it.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Keyframe/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Time_Get")]
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Keyframe)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	public class GlyphKeyframeTime_Get : GlyphNoOp
	{
		// Guaranteed reference
		public UnityEngine.Keyframe _refTarget = default(UnityEngine.Keyframe);
		
		// Guaranteed reference
		[GlyphDataSocketAttribute(typeof(UnityEngine.Keyframe), true, "Keyframe", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket = null;
		
		// Output data
		[GlyphDataPlugAttribute(typeof(float), "time_GetData", true, "time", false, false)]
		public GlyphDataPlug timePlug = null;
		
		public object time_GetData()
		{
			// The keyframe input is required. An inactive socket throws GlyphInvalidDataException
			// instead of using whatever _refTarget held before.
			if(_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.Keyframe>();
			}
			else
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
	
			return _refTarget.time;
		}
		
		public override string GetTooltip()
		{
			return @"time

The time of the keyframe.

";
		}
	}
} //end namespace MiveRel.GlyphHammer
