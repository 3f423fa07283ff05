/*
 * Graph node that sets the upper-right anchor of a RectTransform as a normalized point in its
 * parent. The RectTransform input is required and the Vector2 input is optional.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectTransform ), typeof( UnityEngine.Vector2 ) } ) ]
[ GlyphNodeAttribute( "RectTransform/AnchorMax", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AnchorMax_Set" ) ]
public class GlyphRectTransformAnchorMax : GlyphOp {
public UnityEngine.RectTransform _refTarget=null;
public UnityEngine.Vector2 local_anchorMax = new UnityEngine.Vector2();

public override GlyphExecutionPlug[] Execute( object addl=null ) {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectTransform)_refTargetSocket.GetData<UnityEngine.RectTransform>();

 // When the anchorMax input is inactive, the field keeps the vector from the last run, which is
 // (0,0) before any input. In that case the anchor is still overwritten rather than left as it
 // was.
 if ( anchorMaxSocket.isItemActive ) {
  local_anchorMax = anchorMaxSocket.GetData<UnityEngine.Vector2>();
 }

 // The values are fractions of the parent's size. For example, (1,1) pins the corner to the
 // parent's top-right and (0.5,1) pins it to the middle of the top edge.
 _refTarget.anchorMax = local_anchorMax;
 return base.Execute( addl );
}
public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "anchorMax\r\n\r\nThe normalized position in the parent RectTransform that the upper right corner is anchored to.\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectTransform ), true, "RectTransform", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
	// The last argument is the field name local_anchorMax written as text. Renaming the field
	// means updating this string too.
	[GlyphDataSocketAttribute( typeof( UnityEngine.Vector2 ), true, "anchorMax", "local_anchorMax" )]
	public GlyphDataSocket anchorMaxSocket;
	
}
}
