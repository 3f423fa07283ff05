/*
 * Graph node that takes a Keyframe from its required socket, replaces its inTangent with a float
 * from an optional socket, and offers the changed keyframe on its Keyframe output. Keyframe is a
 * struct, so Execute edits the node's own copy in _refTarget; the source keyframe is untouched,
 * and only ResultGetData carries the new tangent onward.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Keyframe/InTangent", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InTangent_Set")]
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Keyframe), typeof(System.Single)})]
	public class GlyphKeyframeInTangent : GlyphOp
	{
		// Guaranteed reference
		public UnityEngine.Keyframe _refTarget = default(UnityEngine.Keyframe);
		
		// Guaranteed reference
		[GlyphDataSocketAttribute(typeof(UnityEngine.Keyframe), true, "Keyframe", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket = null;
		// Returns _refTarget as left by the last Execute. Read before any execution, it gives
		// default(Keyframe).
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Keyframe), "ResultGetData", true, "Keyframe")]
		public GlyphDataPlug result;
		
		// Local variables
		public System.Single local_inTangent = default(System.Single);
	
		// Input data
		[GlyphDataSocketAttribute(typeof(System.Single), true, "inTangent", "local_inTangent", false, true, false)]
		public GlyphDataSocket inTangentSocket = null;
	
	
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
			// If this socket has never been active, local_inTangent is still 0, so the keyframe
			// leaves with inTangent 0.
			if (inTangentSocket.isItemActive)
	        {
	            local_inTangent = inTangentSocket.GetData<System.Single>();
	        }
	
			_refTarget.inTangent = local_inTangent;
	
			return base.Execute(addl);
		}
	
		public override string GetTooltip()
		{
			return @"inTangent

Describes the tangent when approaching this point from the previous point in the curve.

";
		}
	}
} //end namespace MiveRel.GlyphHammer
