/*
 * Exposes the Material an Image reports as a Material data plug on a node that does nothing when
 * executed. It shares the UI/Image/Material menu path with the setter node and differs from it
 * only by function signature.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ) )]
	[GlyphSupportsSocket( typeof( Material ) )]
	[GlyphNode( "UI/Image/Material", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Material_Get" )]
	public class GlyphImageMaterial_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;

		[GlyphDataPlug( typeof( Material ), "material_GetData", true, "material", false, false )]
		public GlyphDataPlug materialPlug;
		/// <summary>
		/// Fetches the Image from the target socket on each call and returns the result of its
		/// material getter, so the plug tracks changes made by the setter node.
		/// </summary>
		public object material_GetData()
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			
			return _refTarget.material;
		}

		public override string GetTooltip()
		{
			return (  "material\r\n\r\nThe specified Material used by this Image. The default Material is used instead if one wasn't specified." + "\r\n\r\n"  );
		}
	}
}
