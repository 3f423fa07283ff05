/*
 * Graph node that takes a Keyframe from its required socket, sets its tangentMode to an int from
 * an optional socket, and makes the result available through its Keyframe output. The edit is
 * applied to _refTarget, the node's own copy of the struct, so the original keyframe upstream is
 * unchanged and only ResultGetData reports the new mode.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Keyframe/TangentMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TangentMode_Set")]
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Keyframe), typeof(System.Int32)})]
	public class GlyphKeyframeTangentMode : GlyphOp
	{
		// Guaranteed reference
		public UnityEngine.Keyframe _refTarget = default(UnityEngine.Keyframe);
		
		// Guaranteed reference
		[GlyphDataSocketAttribute(typeof(UnityEngine.Keyframe), true, "Keyframe", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket = null;
		// Returns the copy held in _refTarget, which is default(Keyframe) until Execute has run
		// once.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Keyframe), "ResultGetData", true, "Keyframe")]
		public GlyphDataPlug result;
		
		// Local variables
		public System.Int32 local_tangentMode = default(System.Int32);
	
		// Input data
		[GlyphDataSocketAttribute(typeof(System.Int32), true, "tangentMode", "local_tangentMode", false, true, false)]
		public GlyphDataSocket tangentModeSocket = null;
	
	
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
			// If the mode socket is inactive, the last stored int is reused; on a first run that
			// is 0, so the keyframe gets tangentMode 0.
			if (tangentModeSocket.isItemActive)
	        {
	            local_tangentMode = tangentModeSocket.GetData<System.Int32>();
	        }
	
			// The int is assigned as given, with no range check in this method.
			_refTarget.tangentMode = local_tangentMode;
	
			return base.Execute(addl);
		}
	
		public override string GetTooltip()
		{
			return @"tangentMode

TangentMode is deprecated.  Use AnimationUtility.SetKeyLeftTangentMode or AnimationUtility.SetKeyRightTangentMode instead.

";
		}
	}
} //end namespace MiveRel.GlyphHammer
