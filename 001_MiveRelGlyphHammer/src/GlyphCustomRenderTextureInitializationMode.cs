/*
 * Node that sets initializationMode on a CustomRenderTexture. It validates the target socket first
 * and throws GlyphInvalidDataException if that socket is inactive. It then loads the target,
 * refreshes local_initializationMode from its socket when active, assigns it and returns the base
 * Execute result.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// initializationMode
	/// </summary>
	[GlyphSupportsPlug(typeof(CustomRenderTexture), typeof(CustomRenderTextureUpdateMode))]
	[GlyphNode("CustomRenderTexture/InitializationMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="InitializationMode_Set")]
	public class GlyphCustomRenderTextureInitializationMode : GlyphOp
	{
        public CustomRenderTexture _refTarget;
		[GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// The property's type is CustomRenderTextureUpdateMode. The field starts at that enum's
		/// zero value and keeps whatever was last read.
		/// </summary>
		public UnityEngine.CustomRenderTextureUpdateMode local_initializationMode;
		[GlyphDataSocket(typeof(CustomRenderTextureUpdateMode), true, "initializationMode", "local_initializationMode") ]
		public GlyphDataSocket initializationModeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
        	// Reassigned on each run, so the node acts on the texture that is currently connected.
        	_refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
        	if(initializationModeSocket.isItemActive) {
        		local_initializationMode = initializationModeSocket.GetData<CustomRenderTextureUpdateMode>();
        	}
        	_refTarget.initializationMode = local_initializationMode;

        	return base.Execute(addl);
        }

        public override string GetTooltip()
        {
        	return "initializationMode\r\n\r\nSpecify how the texture should be initialized.\r\n\r\n";
        }
	}
}
