/*
 * Graph node that copies a Keyframe from its required socket into _refTarget, overwrites
 * outTangent with an optional float input, and exposes the edited copy on its Keyframe plug.
 * Because Keyframe is a value type, the change exists only in this node's copy, and downstream
 * nodes see it only through ResultGetData.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Keyframe/OutTangent", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OutTangent_Set")]
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Keyframe), typeof(System.Single)})]
	public class GlyphKeyframeOutTangent : GlyphOp
	{
		// Guaranteed reference
		public UnityEngine.Keyframe _refTarget = default(UnityEngine.Keyframe);
		
		// Guaranteed reference
		[GlyphDataSocketAttribute(typeof(UnityEngine.Keyframe), true, "Keyframe", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket = null;
		// Gives the keyframe stored by the most recent Execute. Before the first run it is
		// default(Keyframe), so Execute must come first for the edit to show.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Keyframe), "ResultGetData", true, "Keyframe")]
		public GlyphDataPlug result;
		
		// Local variables
		public System.Single local_outTangent = default(System.Single);
	
		// Input data
		[GlyphDataSocketAttribute(typeof(System.Single), true, "outTangent", "local_outTangent", false, true, false)]
		public GlyphDataSocket outTangentSocket = null;
	
	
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
			// An unwired tangent input falls back to local_outTangent, which is 0 until a value
			// has been read. For example, a first run with only the keyframe wired sets outTangent
			// to 0.
			if (outTangentSocket.isItemActive)
	        {
	            local_outTangent = outTangentSocket.GetData<System.Single>();
	        }
	
			_refTarget.outTangent = local_outTangent;
	
			return base.Execute(addl);
		}
	
		public override string GetTooltip()
		{
			return @"outTangent

Describes the tangent when leaving this point towards the next point in the curve.

";
		}
	}
} //end namespace MiveRel.GlyphHammer
