/*
 * Data-only node that reads cullingFlags from a ScriptableCullingParameters input as an Int32
 * plug. cullingFlags_GetData fetches the target from its socket on each query, keeps it in
 * _refTarget, and returns the flags boxed as object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters) })]
	[GlyphSupportsSocket(new Type[] { typeof(System.Int32) })]
	[GlyphNodeAttribute("ScriptableCullingParameters/CullingFlags", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CullingFlags_Get")]
    public class GlyphScriptableCullingParametersCullingFlags_Get : GlyphNoOp
    {
	public UnityEngine.Experimental.Rendering.ScriptableCullingParameters _refTarget;
	[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	[GlyphDataPlugAttribute(typeof(System.Int32), "cullingFlags_GetData", true, "cullingFlags", false, false)]
	public GlyphDataPlug cullingFlagsPlug;
	
	public object cullingFlags_GetData()
	{
		// The query fails with GlyphInvalidDataException when the target socket is inactive.
		// Callers reading this plug must handle that exception or make sure the target is wired.
		if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.ScriptableCullingParameters>();

		return _refTarget.cullingFlags;
	}	
	
        public override string GetTooltip()
        {
            return "cullingFlags\r\n\r\nCulling Flags for the culling.\r\n\r\n";
        }
    }
}
