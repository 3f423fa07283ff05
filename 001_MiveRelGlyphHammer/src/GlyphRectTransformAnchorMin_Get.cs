/*
 * Node with no execution step that reads the lower-left anchor of a RectTransform whenever its
 * anchorMin plug is pulled.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectTransform ) } ) ]
[ GlyphSupportsSocket( new Type[] { typeof( UnityEngine.Vector2 ) } ) ]
[ GlyphNodeAttribute( "RectTransform/AnchorMin", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AnchorMin_Get" ) ]
public class GlyphRectTransformAnchorMin_Get : GlyphNoOp {
public UnityEngine.RectTransform _refTarget=null;

// Each call reads the RectTransform input again and throws if it is inactive. Vector2 is a struct,
// so the boxed result is a copy, and editing it does not move the anchor.
public object anchorMin_GetData() {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectTransform)_refTargetSocket.GetData<UnityEngine.RectTransform>();
 return (object)_refTarget.anchorMin;
}

// The second argument is the name of anchorMin_GetData written as text, so renaming the method
// means updating this string.
[ GlyphDataPlugAttribute( typeof( UnityEngine.Vector2 ), "anchorMin_GetData", true, "anchorMin", false, false ) ]
public GlyphDataPlug anchorMinPlug;

public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "anchorMin\r\n\r\nThe normalized position in the parent RectTransform that the lower left corner is anchored to.\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectTransform ), true, "RectTransform", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
}
}
