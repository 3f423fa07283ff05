/*
 * Data-only node that reads cameraProperties out of a ScriptableCullingParameters input. Each call
 * to cameraProperties_GetData pulls the target from its socket again, stores it in _refTarget, and
 * returns the property boxed as object, so nothing is read ahead of time.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters) })]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Experimental.Rendering.CameraProperties) })]
	[GlyphNodeAttribute("ScriptableCullingParameters/CameraProperties", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CameraProperties_Get")]
    public class GlyphScriptableCullingParametersCameraProperties_Get : GlyphNoOp
    {
	public UnityEngine.Experimental.Rendering.ScriptableCullingParameters _refTarget;
	[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.ScriptableCullingParameters), true, "ScriptableCullingParameters", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	[GlyphDataPlugAttribute(typeof(UnityEngine.Experimental.Rendering.CameraProperties), "cameraProperties_GetData", true, "cameraProperties", false, false)]
	public GlyphDataPlug cameraPropertiesPlug;
	
	public object cameraProperties_GetData()
	{
		// An inactive target socket throws GlyphInvalidDataException at the moment the plug is
		// read. The failure therefore surfaces in whichever node asked for the data, not at graph
		// setup.
		if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.ScriptableCullingParameters>();

		return _refTarget.cameraProperties;
	}	
	
        public override string GetTooltip()
        {
            return "cameraProperties\r\n\r\nCamera Properties used for culling.\r\n\r\n";
        }
    }
}
