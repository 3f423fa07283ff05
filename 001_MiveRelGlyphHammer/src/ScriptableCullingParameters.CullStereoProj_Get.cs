/*
 * Data-only node that returns the cullStereoProj matrix of a ScriptableCullingParameters input as
 * a Matrix4x4 plug. cullStereoProj_GetData fetches the target from its socket on every call and
 * keeps it in _refTarget. It then returns the matrix boxed as object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters) })]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Matrix4x4) })]
	[GlyphNodeAttribute("ScriptableCullingParameters/CullStereoProj", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CullStereoProj_Get")]
    public class GlyphScriptableCullingParametersCullStereoProj_Get : GlyphNoOp
    {
	public UnityEngine.Experimental.Rendering.ScriptableCullingParameters _refTarget;
	[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	[GlyphDataPlugAttribute(typeof(UnityEngine.Matrix4x4), "cullStereoProj_GetData", true, "cullStereoProj", false, false)]
	public GlyphDataPlug cullStereoProjPlug;
	
	public object cullStereoProj_GetData()
	{
		// The target socket must be active when the plug is queried, or GlyphInvalidDataException
		// is thrown and no matrix is returned.
		if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.ScriptableCullingParameters>();

		// The returned matrix comes from the value just fetched, not from any earlier call, so it
		// follows changes made upstream between reads.
		return _refTarget.cullStereoProj;
	}	
	
        public override string GetTooltip()
        {
            return "cullStereoProj\r\n\r\nThe projection matrix generated for single-pass stereo culling.\r\n\r\n";
        }
    }
}
