/*
 * Graph node that asks a RectTransform for the four corners of its rectangle in world space. There
 * is no output plug, so the results reach other nodes only through the array object passed in.
 */
using System;

using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
[ GlyphSupportsPlug( new Type[] { typeof( UnityEngine.RectTransform ), typeof( UnityEngine.Vector3 ) } ) ]
[ GlyphNodeAttribute( "RectTransform/GetWorldCorners", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetWorldCorners (fourCornersArray)" ) ]
public class GlyphRectTransformGetWorldCorners : GlyphOp {
public UnityEngine.RectTransform _refTarget=null;
public UnityEngine.Vector3[] local_fourCornersArray;

public override GlyphExecutionPlug[] Execute( object addl=null ) {
 if ( !_refTargetSocket.isItemActive ) {
  throw new GlyphInvalidDataException( _refTargetSocket  );
  }
 this._refTarget = (UnityEngine.RectTransform)_refTargetSocket.GetData<UnityEngine.RectTransform>();

 // When the array input is inactive, the array from an earlier run is reused and its contents are
 // overwritten.
 if ( fourCornersArraySocket.isItemActive ) {
  local_fourCornersArray = fourCornersArraySocket.GetData<UnityEngine.Vector3[]>();
 }

 // The corners are filled into the caller's array in place, in the order bottom-left, top-left,
 // top-right, bottom-right, after applying every parent transform. The array needs room for four
 // entries.
 _refTarget.GetWorldCorners(local_fourCornersArray);
 return base.Execute( addl );
}
public override string GetTooltip() {
 string comment = "";
	comment = string.Concat( comment, "Void RectTransform.GetWorldCorners(Vector3[] fourCornersArray)\r\n\r\nGet the corners of the calculated rectangle in world space.\r\n\r\nfourCornersArrayThe ray that corners are filled into.\r\n" +
	""  );
	return comment;
}
	[GlyphDataSocketAttribute( typeof( UnityEngine.RectTransform ), true, "RectTransform", hasPriority=true )]
	public GlyphDataSocket _refTargetSocket;
	
	[GlyphDataSocketAttribute( typeof( UnityEngine.Vector3[] ), true, "fourCornersArray", null, isArrayConnector=true )]
	public GlyphDataSocket fourCornersArraySocket;
	
}
}
