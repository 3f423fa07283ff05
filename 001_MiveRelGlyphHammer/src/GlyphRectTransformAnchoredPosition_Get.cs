/*
 * Node with no execution step that reads the 2D pivot position of a RectTransform, relative to its
 * anchor reference point, whenever its plug is pulled.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectTransform ) } ) ]
[ GlyphSupportsSocket( new Type[] { typeof( UnityEngine.Vector2 ) } ) ]
[ GlyphNodeAttribute( "RectTransform/AnchoredPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AnchoredPosition_Get" ) ]
public class GlyphRectTransformAnchoredPosition_Get : GlyphNoOp {
public UnityEngine.RectTransform _refTarget=null;

// Each call reads the RectTransform input again and throws if it is inactive. Vector2 is a struct,
// so the returned boxed value is a snapshot, and editing it leaves the transform unchanged.
public object anchoredPosition_GetData() {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectTransform)_refTargetSocket.GetData<UnityEngine.RectTransform>();
 return (object)_refTarget.anchoredPosition;
}

// The second argument is the name of anchoredPosition_GetData written as text, so renaming the
// method means updating this string.
[ GlyphDataPlugAttribute( typeof( UnityEngine.Vector2 ), "anchoredPosition_GetData", true, "anchoredPosition", false, false ) ]
public GlyphDataPlug anchoredPositionPlug;

public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "anchoredPosition\r\n\r\nThe position of the pivot of this RectTransform relative to the anchor reference point.\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectTransform ), true, "RectTransform", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
}
}
