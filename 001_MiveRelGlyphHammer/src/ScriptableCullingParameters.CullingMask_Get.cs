/*
 * Data-only node that reads cullingMask from a ScriptableCullingParameters input.
 * cullingMask_GetData fetches the target from its socket each time the plug is queried, stores it
 * in _refTarget, and returns the Int32 mask boxed as object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters) })]
	[GlyphSupportsSocket(new Type[] { typeof(System.Int32) })]
	[GlyphNodeAttribute("ScriptableCullingParameters/CullingMask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CullingMask_Get")]
    public class GlyphScriptableCullingParametersCullingMask_Get : GlyphNoOp
    {
	public UnityEngine.Experimental.Rendering.ScriptableCullingParameters _refTarget;
	[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	[GlyphDataPlugAttribute(typeof(System.Int32), "cullingMask_GetData", true, "cullingMask", false, false)]
	public GlyphDataPlug cullingMaskPlug;
	
	public object cullingMask_GetData()
	{
		// Reading the plug while the target socket is inactive throws GlyphInvalidDataException
		// instead of returning a default mask.
		if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.ScriptableCullingParameters>();

		return _refTarget.cullingMask;
	}	
	
        public override string GetTooltip()
        {
            return "cullingMask\r\n\r\nCullingMask used for culling.\r\n\r\n";
        }
    }
}
