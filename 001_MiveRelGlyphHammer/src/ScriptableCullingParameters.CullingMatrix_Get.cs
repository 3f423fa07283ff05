/*
 * Data-only node that reads cullingMatrix from a ScriptableCullingParameters input as a Matrix4x4
 * plug. cullingMatrix_GetData fetches the target again on every query, keeps it in _refTarget, and
 * returns the matrix boxed as object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters) })]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Matrix4x4) })]
	[GlyphNodeAttribute("ScriptableCullingParameters/CullingMatrix", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CullingMatrix_Get")]
    public class GlyphScriptableCullingParametersCullingMatrix_Get : GlyphNoOp
    {
	public UnityEngine.Experimental.Rendering.ScriptableCullingParameters _refTarget;
	[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	[GlyphDataPlugAttribute(typeof(UnityEngine.Matrix4x4), "cullingMatrix_GetData", true, "cullingMatrix", false, false)]
	public GlyphDataPlug cullingMatrixPlug;
	
	public object cullingMatrix_GetData()
	{
		// An unwired or inactive target socket makes the plug read throw
		// GlyphInvalidDataException, so no stale matrix from _refTarget is returned.
		if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.ScriptableCullingParameters>();

		return _refTarget.cullingMatrix;
	}	
	
        public override string GetTooltip()
        {
            return "cullingMatrix\r\n\r\nCullingMatrix used for culling.\r\n\r\n";
        }
    }
}
