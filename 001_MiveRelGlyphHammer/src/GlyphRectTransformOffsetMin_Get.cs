/*
 * Node with no execution step that reads the offset between the lower-left corner of a
 * RectTransform and its lower-left anchor whenever its plug is pulled.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectTransform ) } ) ]
[ GlyphSupportsSocket( new Type[] { typeof( UnityEngine.Vector2 ) } ) ]
[ GlyphNodeAttribute( "RectTransform/OffsetMin", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OffsetMin_Get" ) ]
public class GlyphRectTransformOffsetMin_Get : GlyphNoOp {
public UnityEngine.RectTransform _refTarget=null;

// Each call reads the RectTransform input again and throws if it is inactive. Vector2 is a struct,
// so the boxed result is a copy, and editing it does not resize the rectangle.
public object offsetMin_GetData() {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectTransform)_refTargetSocket.GetData<UnityEngine.RectTransform>();
 return (object)_refTarget.offsetMin;
}

// The second argument is the name of offsetMin_GetData written as text, so renaming the method
// means updating this string.
[ GlyphDataPlugAttribute( typeof( UnityEngine.Vector2 ), "offsetMin_GetData", true, "offsetMin", false, false ) ]
public GlyphDataPlug offsetMinPlug;

public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "offsetMin\r\n\r\nThe offset of the lower left corner of the rectangle relative to the lower left anchor.\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectTransform ), true, "RectTransform", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
}
}
