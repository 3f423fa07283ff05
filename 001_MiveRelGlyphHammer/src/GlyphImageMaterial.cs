/*
 * Assigns a Material to an Image when the node executes, then continues through the base Execute.
 * The Image socket is required and throws when inactive. The material socket is optional, and its
 * last fetched value is the one that gets written.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ), typeof( Material ) )]
	[GlyphNode( "UI/Image/Material", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Material_Set" )]
	public class GlyphImageMaterial : GlyphOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;
		

		[GlyphDataSocket(typeof(Material), true, "material", null, false, true, false)]
		public GlyphDataSocket materialSocket;
		public Material local_material;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			

			// When the material socket is inactive, local_material is not cleared. The material
			// from a previous run, or whatever the field already held, is assigned again.
			if( materialSocket.isItemActive )
			{
				local_material = materialSocket.GetData<Material>();
			}

			_refTarget.material = local_material;

			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return (  "material\r\n\r\nThe specified Material used by this Image. The default Material is used instead if one wasn't specified." + "\r\n\r\n"  );
		}
	}
}
