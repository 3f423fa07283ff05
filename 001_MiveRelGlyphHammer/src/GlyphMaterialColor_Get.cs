/*
 * Exposes a material's main color as a graph data output. When a downstream node reads the color
 * plug, color_GetData checks that the material socket is active, fetches the material and returns
 * its color. There is no execution step, so each read fetches the material again.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[ GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Material) }) ]
	[ GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Color) }) ]
	[ GlyphNode( "Material/Color", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Color_Get" ) ]
	public class GlyphMaterialColor_Get : GlyphNoOp
	{
		public UnityEngine.Material _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;
		[ GlyphDataPlug( typeof(UnityEngine.Color), "color_GetData", true, "color", false, false ) ]
		public GlyphDataPlug colorPlug;
		
		public object color_GetData()
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
			return _refTarget.color;
		}
		
		public override string GetTooltip()
		{
			return "color\r\n\r\nThe main material's color.\r\n\r\n";
		}
	}
}
