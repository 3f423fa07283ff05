/*
 * Node that assigns initializationTexture on a CustomRenderTexture. Execute requires an active
 * target socket and throws GlyphInvalidDataException otherwise. It then loads the target, replaces
 * local_initializationTexture when its socket is active, writes it to the target and returns the
 * base Execute result.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// initializationTexture
	/// </summary>
	[GlyphSupportsPlug(typeof(CustomRenderTexture), typeof(Texture))]
	[GlyphNode("CustomRenderTexture/InitializationTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="InitializationTexture_Set")]
	public class GlyphCustomRenderTextureInitializationTexture : GlyphOp
	{
        public CustomRenderTexture _refTarget;
		[GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Typed as the base Texture, so any Texture subclass the socket supplies can be stored. It
		/// stays null, and is written as null, until a value arrives.
		/// </summary>
		public UnityEngine.Texture local_initializationTexture;
		[GlyphDataSocket(typeof(Texture), true, "initializationTexture") ]
		public GlyphDataSocket initializationTextureSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
        	_refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
        	if(initializationTextureSocket.isItemActive) {
        		local_initializationTexture = initializationTextureSocket.GetData<Texture>();
        	}
        	// The tooltip says this texture is multiplied by the initialization color and is
        	// ignored once a material is set.
        	_refTarget.initializationTexture = local_initializationTexture;

        	return base.Execute(addl);
        }

        public override string GetTooltip()
        {
        	return "initializationTexture\r\n\r\nTexture with which the Custom Render Texture is initialized (multiplied by the initialization color). This parameter will be ignored if an initializationMaterial is set.\r\n\r\n";
        }
	}
}
