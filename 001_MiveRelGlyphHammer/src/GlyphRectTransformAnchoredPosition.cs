/*
 * Graph node that moves the pivot of a RectTransform relative to its anchor reference point. The
 * RectTransform input is required and the Vector2 input is optional.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectTransform ), typeof( UnityEngine.Vector2 ) } ) ]
[ GlyphNodeAttribute( "RectTransform/AnchoredPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AnchoredPosition_Set" ) ]
public class GlyphRectTransformAnchoredPosition : GlyphOp {
public UnityEngine.RectTransform _refTarget=null;
public UnityEngine.Vector2 local_anchoredPosition = new UnityEngine.Vector2();

public override GlyphExecutionPlug[] Execute( object addl=null ) {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectTransform)_refTargetSocket.GetData<UnityEngine.RectTransform>();

 // When the anchoredPosition input is inactive, the field keeps the vector from the previous run,
 // which is (0,0) before any input. The position is still written, so the pivot snaps onto the
 // anchor point or to a stale value.
 if ( anchoredPositionSocket.isItemActive ) {
  local_anchoredPosition = anchoredPositionSocket.GetData<UnityEngine.Vector2>();
 }

 // For example, (10,-5) puts the pivot 10 units to the right of and 5 units below the anchor
 // reference point.
 _refTarget.anchoredPosition = local_anchoredPosition;
 return base.Execute( addl );
}
public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "anchoredPosition\r\n\r\nThe position of the pivot of this RectTransform relative to the anchor reference point.\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectTransform ), true, "RectTransform", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
	// The last argument is the field name local_anchoredPosition written as text. Renaming the
	// field means updating this string too.
	[GlyphDataSocketAttribute( typeof( UnityEngine.Vector2 ), true, "anchoredPosition", "local_anchoredPosition" )]
	public GlyphDataSocket anchoredPositionSocket;
	
}
}
