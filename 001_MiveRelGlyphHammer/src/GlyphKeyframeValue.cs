/*
 * Graph node that takes a Keyframe from its required socket, sets its value from an optional float
 * socket, and exposes the edited keyframe on its Keyframe plug. The edit lands in _refTarget, this
 * node's own copy of the struct, so the source keyframe is unchanged and the new value reaches
 * other nodes only through ResultGetData.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Keyframe/Value", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Value_Set")]
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Keyframe), typeof(System.Single)})]
	public class GlyphKeyframeValue : GlyphOp
	{
		// Guaranteed reference
		public UnityEngine.Keyframe _refTarget = default(UnityEngine.Keyframe);
		
		// Guaranteed reference
		[GlyphDataSocketAttribute(typeof(UnityEngine.Keyframe), true, "Keyframe", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket = null;
		// Returns the keyframe stored by the last Execute. It is default(Keyframe) before any run.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Keyframe), "ResultGetData", true, "Keyframe")]
		public GlyphDataPlug result;
		
		// Local variables
		public System.Single local_value = default(System.Single);
	
		// Input data
		[GlyphDataSocketAttribute(typeof(System.Single), true, "value", "local_value", false, true, false)]
		public GlyphDataSocket valueSocket = null;
	
	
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
			// An inactive value socket keeps the previous local_value. On a first run that is 0,
			// so the keyframe's value becomes 0.
			if (valueSocket.isItemActive)
	        {
	            local_value = valueSocket.GetData<System.Single>();
	        }
	
			_refTarget.value = local_value;
	
			return base.Execute(addl);
		}
	
		public override string GetTooltip()
		{
			return @"value

The value of the curve at keyframe.

";
		}
	}
} //end namespace MiveRel.GlyphHammer
