/*
 * Graph node that sets the lower-left anchor of a RectTransform as a normalized point in its
 * parent. The RectTransform input is required and the Vector2 input is optional.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectTransform ), typeof( UnityEngine.Vector2 ) } ) ]
[ GlyphNodeAttribute( "RectTransform/AnchorMin", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AnchorMin_Set" ) ]
public class GlyphRectTransformAnchorMin : GlyphOp {
public UnityEngine.RectTransform _refTarget=null;
public UnityEngine.Vector2 local_anchorMin = new UnityEngine.Vector2();

public override GlyphExecutionPlug[] Execute( object addl=null ) {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectTransform)_refTargetSocket.GetData<UnityEngine.RectTransform>();

 // When the anchorMin input is inactive, the field keeps the vector from the last run, which is
 // (0,0) before any input. The anchor is still overwritten with that value.
 if ( anchorMinSocket.isItemActive ) {
  local_anchorMin = anchorMinSocket.GetData<UnityEngine.Vector2>();
 }

 // The values are fractions of the parent's size. For example, (0,0) pins the corner to the
 // parent's bottom-left and (0,0.5) pins it to the middle of the left edge.
 _refTarget.anchorMin = local_anchorMin;
 return base.Execute( addl );
}
public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "anchorMin\r\n\r\nThe normalized position in the parent RectTransform that the lower left corner is anchored to.\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectTransform ), true, "RectTransform", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
	// The last argument is the field name local_anchorMin written as text. Renaming the field
	// means updating this string too.
	[GlyphDataSocketAttribute( typeof( UnityEngine.Vector2 ), true, "anchorMin", "local_anchorMin" )]
	public GlyphDataSocket anchorMinSocket;
	
}
}
