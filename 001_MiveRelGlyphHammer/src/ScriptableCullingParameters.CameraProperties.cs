/*
 * Node that sets cameraProperties on a ScriptableCullingParameters value and passes the updated
 * value on. Execute requires the target socket to be active and copies its input into _refTarget.
 * It then replaces local_cameraProperties from its own socket if that socket is active, and
 * assigns the field into _refTarget. The result plug reads _refTarget through ResultGetData, so it
 * returns the updated value only after this node has executed.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), typeof(UnityEngine.Experimental.Rendering.CameraProperties) })]
	[GlyphNodeAttribute("ScriptableCullingParameters/CameraProperties", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CameraProperties_Set")]
    public class GlyphScriptableCullingParametersCameraProperties : GlyphOp
    {
	public UnityEngine.Experimental.Rendering.ScriptableCullingParameters _refTarget;
	[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
	public GlyphDataPlug result;
	public UnityEngine.Experimental.Rendering.CameraProperties local_cameraProperties;
	[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.CameraProperties), true, "cameraProperties", null, false, true, false)]
	public GlyphDataSocket cameraPropertiesSocket;
	public override GlyphExecutionPlug[] Execute(object addl = null) 
	{
		// Without a target there is nothing to modify, so the node throws
		// GlyphInvalidDataException for that socket before touching any field.
		if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.ScriptableCullingParameters>();
		if(cameraPropertiesSocket.isItemActive)
		{
			local_cameraProperties = cameraPropertiesSocket.GetData<UnityEngine.Experimental.Rendering.CameraProperties>();
		}
		// ScriptableCullingParameters is a struct, so this changes only the copy in _refTarget.
		// The result plug is how that change leaves the node.
		_refTarget.cameraProperties = local_cameraProperties;
	
		return base.Execute(addl);
	}
	
	
        public override string GetTooltip()
        {
            return "cameraProperties\r\n\r\nCamera Properties used for culling.\r\n\r\n";
        }
    }
}
