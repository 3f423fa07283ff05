/*
 * Node that assigns initializationColor on a CustomRenderTexture. Execute rejects an inactive
 * target socket with GlyphInvalidDataException and reads the target. It then replaces
 * local_initializationColor from its socket when that socket is active, writes the local color to
 * the target and returns the base Execute result.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// initializationColor
	/// </summary>
	[GlyphSupportsPlug(typeof(CustomRenderTexture), typeof(Color))]
	[GlyphNode("CustomRenderTexture/InitializationColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="InitializationColor_Set")]
	public class GlyphCustomRenderTextureInitializationColor : GlyphOp
	{
        public CustomRenderTexture _refTarget;
		[GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Defaults to zero in each of r, g, b and a, which is transparent black, and the node
		/// writes that if its socket is never active.
		/// </summary>
		public UnityEngine.Color local_initializationColor;
		[GlyphDataSocket(typeof(Color), true, "initializationColor", "local_initializationColor") ]
		public GlyphDataSocket initializationColorSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
        	_refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
        	if(initializationColorSocket.isItemActive) {
        		local_initializationColor = initializationColorSocket.GetData<Color>();
        	}
        	// The tooltip says the texture ignores this color while an initializationMaterial is
        	// set.
        	_refTarget.initializationColor = local_initializationColor;

        	return base.Execute(addl);
        }

        public override string GetTooltip()
        {
        	return "initializationColor\r\n\r\nColor with which the Custom Render Texture is initialized. This parameter will be ignored if an initializationMaterial is set.\r\n\r\n";
        }
	}
}
