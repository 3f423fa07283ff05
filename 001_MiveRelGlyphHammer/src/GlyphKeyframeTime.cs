/*
 * Graph node that takes a Keyframe from its required socket, sets its time from an optional float
 * socket, and outputs the changed keyframe. Keyframe is a struct, so the new time lives only in
 * this node's _refTarget copy and is passed on through ResultGetData.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Keyframe/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Time_Set")]
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Keyframe), typeof(System.Single)})]
	public class GlyphKeyframeTime : GlyphOp
	{
		// Guaranteed reference
		public UnityEngine.Keyframe _refTarget = default(UnityEngine.Keyframe);
		
		// Guaranteed reference
		[GlyphDataSocketAttribute(typeof(UnityEngine.Keyframe), true, "Keyframe", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket = null;
		// Returns the keyframe as the last Execute left it, or default(Keyframe) if Execute has
		// not run.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Keyframe), "ResultGetData", true, "Keyframe")]
		public GlyphDataPlug result;
		
		// Local variables
		public System.Single local_time = default(System.Single);
	
		// Input data
		[GlyphDataSocketAttribute(typeof(System.Single), true, "time", "local_time", false, true, false)]
		public GlyphDataSocket timeSocket = null;
	
	
		public override GlyphExecutionPlug[] Execute(object addl = default(object))
		{
			if(_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.Keyframe>();
			}
			else
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Leaving the time socket inactive reuses local_time. On a first run that is 0, which
			// moves the keyframe to time 0.
			if (timeSocket.isItemActive)
	        {
	            local_time = timeSocket.GetData<System.Single>();
	        }
	
			_refTarget.time = local_time;
	
			return base.Execute(addl);
		}
	
		public override string GetTooltip()
		{
			return @"time

The time of the keyframe.

";
		}
	}
} //end namespace MiveRel.GlyphHammer
