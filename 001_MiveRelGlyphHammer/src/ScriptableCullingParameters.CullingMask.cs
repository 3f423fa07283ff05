/*
 * Node that writes an integer into cullingMask of a ScriptableCullingParameters value and offers
 * the modified value on its result plug. Execute demands an active target socket, copies the
 * target into _refTarget, and takes a new local_cullingMask if its socket is active. It then
 * stores that mask in the copy before continuing through base.Execute.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), typeof(System.Int32) })]
	[GlyphNodeAttribute("ScriptableCullingParameters/CullingMask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CullingMask_Set")]
    public class GlyphScriptableCullingParametersCullingMask : GlyphOp
    {
	public UnityEngine.Experimental.Rendering.ScriptableCullingParameters _refTarget;
	[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
	public GlyphDataPlug result;
	public System.Int32 local_cullingMask;
	[GlyphDataSocketAttribute(typeof(System.Int32), true, "cullingMask", "local_cullingMask", false, true, false)]
	public GlyphDataSocket cullingMaskSocket;
	public override GlyphExecutionPlug[] Execute(object addl = null) 
	{
		// The target socket is required, unlike the mask socket. Leaving the target socket unwired
		// throws GlyphInvalidDataException.
		if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.ScriptableCullingParameters>();
		if(cullingMaskSocket.isItemActive)
		{
			local_cullingMask = cullingMaskSocket.GetData<System.Int32>();
		}
		// An inactive mask socket reapplies the last stored mask, which is 0 if none was ever set.
		// The change lands in the _refTarget copy only.
		_refTarget.cullingMask = local_cullingMask;
	
		return base.Execute(addl);
	}
	
	
        public override string GetTooltip()
        {
            return "cullingMask\r\n\r\nCullingMask used for culling.\r\n\r\n";
        }
    }
}
