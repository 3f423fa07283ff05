/*
 * Node that chooses how a CustomRenderTexture is initialized by writing its initializationSource.
 * Execute throws GlyphInvalidDataException when the target socket is inactive. Otherwise it loads
 * the target, replaces local_initializationSource from its socket when active, assigns it and
 * returns the base Execute result.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// initializationSource
	/// </summary>
	[GlyphSupportsPlug(typeof(CustomRenderTexture), typeof(CustomRenderTextureInitializationSource))]
	[GlyphNode("CustomRenderTexture/InitializationSource", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="InitializationSource_Set")]
	public class GlyphCustomRenderTextureInitializationSource : GlyphOp
	{
        public CustomRenderTexture _refTarget;
		[GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Starts at the enum's zero value and is kept between runs while its socket is inactive.
		/// </summary>
		public UnityEngine.CustomRenderTextureInitializationSource local_initializationSource;
		[GlyphDataSocket(typeof(CustomRenderTextureInitializationSource), true, "initializationSource", "local_initializationSource") ]
		public GlyphDataSocket initializationSourceSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
        	_refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
        	if(initializationSourceSocket.isItemActive) {
        		local_initializationSource = initializationSourceSocket.GetData<CustomRenderTextureInitializationSource>();
        	}
        	// The tooltip describes this value as the choice between initializing from a texture
        	// and color or from a material.
        	_refTarget.initializationSource = local_initializationSource;

        	return base.Execute(addl);
        }

        public override string GetTooltip()
        {
        	return "initializationSource\r\n\r\nSpecify if the texture should be initialized with a Texture and a Color or a Material.\r\n\r\n";
        }
	}
}
