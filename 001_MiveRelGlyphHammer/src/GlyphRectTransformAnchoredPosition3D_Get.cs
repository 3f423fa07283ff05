/*
 * Node with no execution step that reads the 3D pivot position of a RectTransform whenever its
 * plug is pulled.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectTransform ) } ) ]
[ GlyphSupportsSocket( new Type[] { typeof( UnityEngine.Vector3 ) } ) ]
[ GlyphNodeAttribute( "RectTransform/AnchoredPosition3D", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AnchoredPosition3D_Get" ) ]
public class GlyphRectTransformAnchoredPosition3D_Get : GlyphNoOp {
public UnityEngine.RectTransform _refTarget=null;

// Each call reads the RectTransform input again and throws if it is inactive. Vector3 is a struct,
// so the boxed result is a copy taken at that moment, and changing it leaves the transform where
// it is.
public object anchoredPosition3D_GetData() {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectTransform)_refTargetSocket.GetData<UnityEngine.RectTransform>();
 return (object)_refTarget.anchoredPosition3D;
}

// The second argument is the name of anchoredPosition3D_GetData written as text, so renaming the
// method means updating this string.
[ GlyphDataPlugAttribute( typeof( UnityEngine.Vector3 ), "anchoredPosition3D_GetData", true, "anchoredPosition3D", false, false ) ]
public GlyphDataPlug anchoredPosition3DPlug;

public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "anchoredPosition3D\r\n\r\nThe 3D position of the pivot of this RectTransform relative to the anchor reference point.\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectTransform ), true, "RectTransform", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
}
}
