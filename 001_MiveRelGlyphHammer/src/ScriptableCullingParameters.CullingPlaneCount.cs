/*
 * Node that sets cullingPlaneCount on a ScriptableCullingParameters value and hands the modified
 * value on. Execute first requires an active target socket and copies its value into _refTarget.
 * It then refreshes local_cullingPlaneCount if that socket is active, writes the count into the
 * copy, and continues through base.Execute. The result plug returns _refTarget through
 * ResultGetData.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), typeof(System.Int32) })]
	[GlyphNodeAttribute("ScriptableCullingParameters/CullingPlaneCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CullingPlaneCount_Set")]
    public class GlyphScriptableCullingParametersCullingPlaneCount : GlyphOp
    {
	public UnityEngine.Experimental.Rendering.ScriptableCullingParameters _refTarget;
	[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
	public GlyphDataPlug result;
	public System.Int32 local_cullingPlaneCount;
	[GlyphDataSocketAttribute(typeof(System.Int32), true, "cullingPlaneCount", "local_cullingPlaneCount", false, true, false)]
	public GlyphDataSocket cullingPlaneCountSocket;
	public override GlyphExecutionPlug[] Execute(object addl = null) 
	{
		// The target is mandatory. Without it the node throws GlyphInvalidDataException and stops
		// before any assignment.
		if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.ScriptableCullingParameters>();
		if(cullingPlaneCountSocket.isItemActive)
		{
			local_cullingPlaneCount = cullingPlaneCountSocket.GetData<System.Int32>();
		}
		// The count is written without bounds checks. For example, with the count socket inactive
		// and the field never set, cullingPlaneCount becomes 0 on the struct copy in _refTarget.
		_refTarget.cullingPlaneCount = local_cullingPlaneCount;
	
		return base.Execute(addl);
	}
	
	
        public override string GetTooltip()
        {
            return "cullingPlaneCount\r\n\r\nNumber of culling planes to use.\r\n\r\n";
        }
    }
}
