/*
 * Node that writes an integer into cullingFlags of a ScriptableCullingParameters value and exposes
 * the result. Execute checks the mandatory target socket, copies its value into _refTarget, and
 * optionally refreshes local_cullingFlags. It then assigns local_cullingFlags into the copy.
 * Downstream nodes get the modified struct through the result plug, which calls ResultGetData.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), typeof(System.Int32) })]
	[GlyphNodeAttribute("ScriptableCullingParameters/CullingFlags", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CullingFlags_Set")]
    public class GlyphScriptableCullingParametersCullingFlags : GlyphOp
    {
	public UnityEngine.Experimental.Rendering.ScriptableCullingParameters _refTarget;
	[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
	public GlyphDataPlug result;
	public System.Int32 local_cullingFlags;
	[GlyphDataSocketAttribute(typeof(System.Int32), true, "cullingFlags", "local_cullingFlags", false, true, false)]
	public GlyphDataSocket cullingFlagsSocket;
	public override GlyphExecutionPlug[] Execute(object addl = null) 
	{
		// A missing target aborts the whole node with GlyphInvalidDataException, so base.Execute
		// is not reached and control does not continue.
		if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.ScriptableCullingParameters>();
		if(cullingFlagsSocket.isItemActive)
		{
			local_cullingFlags = cullingFlagsSocket.GetData<System.Int32>();
		}
		// Because the target is a struct copy, only _refTarget changes here. If the flags socket
		// is inactive and the field was never set, the flags become 0.
		_refTarget.cullingFlags = local_cullingFlags;
	
		return base.Execute(addl);
	}
	
	
        public override string GetTooltip()
        {
            return "cullingFlags\r\n\r\nCulling Flags for the culling.\r\n\r\n";
        }
    }
}
