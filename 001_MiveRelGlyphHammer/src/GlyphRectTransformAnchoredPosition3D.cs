/*
 * Graph node that sets the pivot position of a RectTransform as a Vector3. Its x and y are
 * relative to the anchor reference point, and its z is written along with them. The RectTransform
 * input is required and the vector input is optional.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectTransform ), typeof( UnityEngine.Vector3 ) } ) ]
[ GlyphNodeAttribute( "RectTransform/AnchoredPosition3D", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AnchoredPosition3D_Set" ) ]
public class GlyphRectTransformAnchoredPosition3D : GlyphOp {
public UnityEngine.RectTransform _refTarget=null;
public UnityEngine.Vector3 local_anchoredPosition3D = new UnityEngine.Vector3();

public override GlyphExecutionPlug[] Execute( object addl=null ) {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectTransform)_refTargetSocket.GetData<UnityEngine.RectTransform>();

 // When the input is inactive, the field keeps the vector from the last run, which is (0,0,0)
 // before any input. The position is still assigned with that value, so the z part is overwritten
 // as well.
 if ( anchoredPosition3DSocket.isItemActive ) {
  local_anchoredPosition3D = anchoredPosition3DSocket.GetData<UnityEngine.Vector3>();
 }

 // For example, (10,-5,2) places the pivot 10 units right of and 5 units below the anchor point,
 // with a depth of 2.
 _refTarget.anchoredPosition3D = local_anchoredPosition3D;
 return base.Execute( addl );
}
public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "anchoredPosition3D\r\n\r\nThe 3D position of the pivot of this RectTransform relative to the anchor reference point.\r\n\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectTransform ), true, "RectTransform", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
	// The last argument is the field name local_anchoredPosition3D written as text. Renaming the
	// field means updating this string.
	[GlyphDataSocketAttribute( typeof( UnityEngine.Vector3 ), true, "anchoredPosition3D", "local_anchoredPosition3D" )]
	public GlyphDataSocket anchoredPosition3DSocket;
	
}
}
