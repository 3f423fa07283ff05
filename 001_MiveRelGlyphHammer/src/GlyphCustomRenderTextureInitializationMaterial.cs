/*
 * Node that assigns initializationMaterial on a CustomRenderTexture. Execute throws
 * GlyphInvalidDataException for an inactive target socket and loads the target. It then replaces
 * local_initializationMaterial when the material socket is active, writes it to the target and
 * returns the base Execute result.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// initializationMaterial
	/// </summary>
	[GlyphSupportsPlug(typeof(CustomRenderTexture), typeof(Material))]
	[GlyphNode("CustomRenderTexture/InitializationMaterial", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="InitializationMaterial_Set")]
	public class GlyphCustomRenderTextureInitializationMaterial : GlyphOp
	{
        public CustomRenderTexture _refTarget;
		[GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Starts null. If the material socket is never active, the node writes null and clears any
		/// material the texture had.
		/// </summary>
		public UnityEngine.Material local_initializationMaterial;
		[GlyphDataSocket(typeof(Material), true, "initializationMaterial") ]
		public GlyphDataSocket initializationMaterialSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
        	_refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
        	if(initializationMaterialSocket.isItemActive) {
        		local_initializationMaterial = initializationMaterialSocket.GetData<Material>();
        	}
        	// The tooltip notes that a material, once set, makes the texture ignore its
        	// initialization texture and color.
        	_refTarget.initializationMaterial = local_initializationMaterial;

        	return base.Execute(addl);
        }

        public override string GetTooltip()
        {
        	return "initializationMaterial\r\n\r\nMaterial with which the Custom Render Texture is initialized. Initialization texture and color are ignored if this parameter is set.\r\n\r\n";
        }
	}
}
