/*
 * Outputs the static Image.defaultETC1GraphicMaterial as a Material. No Image is needed, so unlike
 * the Image getters here it has no input socket, and its getter never throws
 * GlyphInvalidDataException.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(typeof(Material))]
	[GlyphNode("UI/Image/DefaultETC1GraphicMaterial", functionSignature = "DefaultETC1GraphicMaterial_Get")]
	public class GlyphImageDefaultETC1GraphicMaterial_Get : GlyphNoOp
	{

		[GlyphDataPlug (typeof(Material), "defaultETC1GraphicMaterial_GetData", label: "defaultETC1GraphicMaterial")]
		public GlyphDataPlug defaultETC1GraphicMaterialPlug;

		public System.Object defaultETC1GraphicMaterial_GetData()
		{
			// The material is read fresh on each call and boxed as System.Object.
			return Image.defaultETC1GraphicMaterial ;
		}
		
		public override string GetTooltip()
		{
			return "defaultETC1GraphicMaterial\r\n\r\nCache of the default Canvas Ericsson Texture Compression 1 (ETC1) and alpha Material.\r\n\r\n";
		}

	}
}
