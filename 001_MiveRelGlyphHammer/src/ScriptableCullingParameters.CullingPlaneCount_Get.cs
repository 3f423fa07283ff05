/*
 * Data-only node that reads cullingPlaneCount from a ScriptableCullingParameters input as an Int32
 * plug. cullingPlaneCount_GetData pulls the target from its socket on every call, stores it in
 * _refTarget, and returns the count boxed as object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters) })]
	[GlyphSupportsSocket(new Type[] { typeof(System.Int32) })]
	[GlyphNodeAttribute("ScriptableCullingParameters/CullingPlaneCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CullingPlaneCount_Get")]
    public class GlyphScriptableCullingParametersCullingPlaneCount_Get : GlyphNoOp
    {
	public UnityEngine.Experimental.Rendering.ScriptableCullingParameters _refTarget;
	[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	[GlyphDataPlugAttribute(typeof(System.Int32), "cullingPlaneCount_GetData", true, "cullingPlaneCount", false, false)]
	public GlyphDataPlug cullingPlaneCountPlug;
	
	public object cullingPlaneCount_GetData()
	{
		// If the target socket is inactive when the plug is read, GlyphInvalidDataException is
		// thrown for that socket and no count is returned.
		if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.ScriptableCullingParameters>();

		return _refTarget.cullingPlaneCount;
	}	
	
        public override string GetTooltip()
        {
            return "cullingPlaneCount\r\n\r\nNumber of culling planes to use.\r\n\r\n";
        }
    }
}
