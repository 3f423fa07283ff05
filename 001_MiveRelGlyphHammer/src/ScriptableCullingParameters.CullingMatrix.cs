/*
 * Node that assigns a Matrix4x4 to cullingMatrix on a ScriptableCullingParameters value and
 * republishes the value. Execute requires the target socket, copies its value into _refTarget, and
 * optionally replaces local_cullingMatrix from its socket. It then writes the matrix into
 * _refTarget. The result plug exposes the changed copy through ResultGetData.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), typeof(UnityEngine.Matrix4x4) })]
	[GlyphNodeAttribute("ScriptableCullingParameters/CullingMatrix", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CullingMatrix_Set")]
    public class GlyphScriptableCullingParametersCullingMatrix : GlyphOp
    {
	public UnityEngine.Experimental.Rendering.ScriptableCullingParameters _refTarget;
	[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
	public GlyphDataPlug result;
	public UnityEngine.Matrix4x4 local_cullingMatrix;
	[GlyphDataSocketAttribute(typeof(UnityEngine.Matrix4x4), true, "cullingMatrix", null, false, true, false)]
	public GlyphDataSocket cullingMatrixSocket;
	public override GlyphExecutionPlug[] Execute(object addl = null) 
	{
		// With no active target, the node throws GlyphInvalidDataException before reading the
		// matrix socket.
		if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.ScriptableCullingParameters>();
		if(cullingMatrixSocket.isItemActive)
		{
			local_cullingMatrix = cullingMatrixSocket.GetData<UnityEngine.Matrix4x4>();
		}
		// If the matrix socket was never active and the field was never set, this writes
		// default(Matrix4x4), which is all zeros and not the identity.
		_refTarget.cullingMatrix = local_cullingMatrix;
	
		return base.Execute(addl);
	}
	
	
        public override string GetTooltip()
        {
            return "cullingMatrix\r\n\r\nCullingMatrix used for culling.\r\n\r\n";
        }
    }
}
