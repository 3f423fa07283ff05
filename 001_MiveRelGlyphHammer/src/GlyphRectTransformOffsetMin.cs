/*
 * Graph node that sets how far the lower-left corner of a RectTransform sits from its lower-left
 * anchor. The RectTransform input is required and the Vector2 input is optional.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectTransform ), typeof( UnityEngine.Vector2 ) } ) ]
[ GlyphNodeAttribute( "RectTransform/OffsetMin", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OffsetMin_Set" ) ]
public class GlyphRectTransformOffsetMin : GlyphOp {
public UnityEngine.RectTransform _refTarget=null;
public UnityEngine.Vector2 local_offsetMin = new UnityEngine.Vector2();

public override GlyphExecutionPlug[] Execute( object addl=null ) {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectTransform)_refTargetSocket.GetData<UnityEngine.RectTransform>();

 // When the offsetMin input is inactive, the field keeps the vector from the last run, which is
 // (0,0) before any input. The offset is still overwritten with that value.
 if ( offsetMinSocket.isItemActive ) {
  local_offsetMin = offsetMinSocket.GetData<UnityEngine.Vector2>();
 }

 // For example, with anchors stretched across the parent, (10,10) pushes the bottom-left corner 10
 // units right of and 10 units above the anchor.
 _refTarget.offsetMin = local_offsetMin;
 return base.Execute( addl );
}
public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "offsetMin\r\n\r\nThe offset of the lower left corner of the rectangle relative to the lower left anchor.\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectTransform ), true, "RectTransform", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
	// The last argument is the field name local_offsetMin written as text. Renaming the field
	// means updating this string.
	[GlyphDataSocketAttribute( typeof( UnityEngine.Vector2 ), true, "offsetMin", "local_offsetMin" )]
	public GlyphDataSocket offsetMinSocket;
	
}
}
