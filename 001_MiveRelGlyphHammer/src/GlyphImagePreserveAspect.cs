/*
 * Writes a bool into an Image's preserveAspect when executed, then continues through the base
 * Execute. The Image input is required. The bool input is optional and held in
 * local_preserveAspect, which is assigned to the Image on every run that gets past the socket
 * check.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ), typeof( bool ) )]
	[GlyphNode( "UI/Image/PreserveAspect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PreserveAspect_Set" )]
	public class GlyphImagePreserveAspect : GlyphOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;
		

		[GlyphDataSocket(typeof(bool), true, "preserveAspect", "local_preserveAspect", false, true, false)]
		public GlyphDataSocket preserveAspectSocket;
		public bool local_preserveAspect;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			

			// With the bool socket inactive, the field keeps its prior value. For a field never
			// set that value is false, the bool default, so an unconnected input turns
			// preserveAspect off.
			if( preserveAspectSocket.isItemActive )
			{
				local_preserveAspect = preserveAspectSocket.GetData<bool>();
			}

			_refTarget.preserveAspect = local_preserveAspect;

			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return (  "preserveAspect\r\n\r\nWhether this image should preserve its Sprite aspect ratio." + "\r\n\r\n"  );
		}
	}
}
