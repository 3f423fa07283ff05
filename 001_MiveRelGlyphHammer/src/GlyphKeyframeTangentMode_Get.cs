/*
 * Data-only node that outputs the tangentMode int of the Keyframe on its required socket. Every
 * call to tangentMode_GetData refreshes _refTarget from that socket before reading, so no value is
 * kept between calls.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Keyframe/TangentMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TangentMode_Get")]
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Keyframe)})]
	[GlyphSupportsSocket(new Type[]{typeof(int)})]
	public class GlyphKeyframeTangentMode_Get : GlyphNoOp
	{
		// Guaranteed reference
		public UnityEngine.Keyframe _refTarget = default(UnityEngine.Keyframe);
		
		// Guaranteed reference
		[GlyphDataSocketAttribute(typeof(UnityEngine.Keyframe), true, "Keyframe", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket = null;
		
		// Output data
		[GlyphDataPlugAttribute(typeof(int), "tangentMode_GetData", true, "tangentMode", false, false)]
		public GlyphDataPlug tangentModePlug = null;
		
		public object tangentMode_GetData()
		{
			// There is no default to fall back on. If the keyframe socket is inactive, the call
			// throws GlyphInvalidDataException, so a downstream read fails rather than returning
			// the last seen mode.
			if(_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.Keyframe>();
			}
			else
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
	
			return _refTarget.tangentMode;
		}
		
		public override string GetTooltip()
		{
			return @"tangentMode

TangentMode is deprecated.  Use AnimationUtility.SetKeyLeftTangentMode or AnimationUtility.SetKeyRightTangentMode instead.

";
		}
	}
} //end namespace MiveRel.GlyphHammer
