/*
 * Node with no execution step that reads the offset between the upper-right corner of a
 * RectTransform and its upper-right anchor whenever its plug is pulled.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectTransform ) } ) ]
[ GlyphSupportsSocket( new Type[] { typeof( UnityEngine.Vector2 ) } ) ]
[ GlyphNodeAttribute( "RectTransform/OffsetMax", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OffsetMax_Get" ) ]
public class GlyphRectTransformOffsetMax_Get : GlyphNoOp {
public UnityEngine.RectTransform _refTarget=null;

// Each call reads the RectTransform input again and throws if it is inactive. Vector2 is a struct,
// so the boxed result is a copy, and changing it later does not resize the rectangle.
public object offsetMax_GetData() {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectTransform)_refTargetSocket.GetData<UnityEngine.RectTransform>();
 return (object)_refTarget.offsetMax;
}

// The second argument is the name of offsetMax_GetData written as text, so renaming the method
// means updating this string.
[ GlyphDataPlugAttribute( typeof( UnityEngine.Vector2 ), "offsetMax_GetData", true, "offsetMax", false, false ) ]
public GlyphDataPlug offsetMaxPlug;

public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "offsetMax\r\n\r\nThe offset of the upper right corner of the rectangle relative to the upper right anchor.\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectTransform ), true, "RectTransform", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
}
}
